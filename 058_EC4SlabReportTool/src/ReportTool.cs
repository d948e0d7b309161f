/*
 * Builds a printed report for composite slabs by filling the DataSet tables behind a tree of
 * report templates and their subreports. A caller runs StartReport once, supplies the two RFy
 * tables through BeforeAddingForLANREVAN, calls AddSlabToReport for each slab while that slab is
 * the active subroot, and finishes with EndReport, which generates the pages. Each slab gets its
 * own EC4XtraReport: bookmarks are set first, then header, contents and section data are written
 * according to the ReportVisibility flags, which also drive the running section numbers. Check
 * results arrive as DataTables and are copied row by row, with combination names expanded into
 * factor formulas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Resources;

namespace EC4_Slab.ReportTool
{
	#region Using Directives
	using Global_Classes;
	using DevExpress.XtraReports.UI;
	using EC4.BaseTypes;
	using EC4_Slab.EC4SlabApp;
	using EC4_Slab.Construction_Data_Structure;
	using EC4_Slab.Construction_Data_Structure.Composite_Children;
	using EC4_Slab.Construction_Data_Structure.Leaf_Children;
	using EC4_Slab.Construction_Data_Structure.Section;
	using EC4_Slab.Meshed_Data_Structure;
	using System.Collections;
	using Leaf_Children = EC4_Slab.Construction_Data_Structure.Leaf_Children;
	using Composite_Children = EC4_Slab.Construction_Data_Structure.Composite_Children;
	#endregion

	/// <summary>
	/// Holds the state of one report at a time: the host report and detail band made by
	/// StartReport, the per-slab result tables replaced on every AddSlabToReport call, and the two
	/// RFy tables that stay in place until BeforeAddingForLANREVAN is called again.
	/// </summary>
	public class ReportTool
	{
		#region Private members from ISO beam

		/// <summary>
		/// Result data of the slab currently being added. AddSlabToReport overwrites these fields
		/// on every call, so the Create methods below always read the tables of the last slab
		/// passed in, never those of an earlier one.
		/// </summary>
		private EFW_RESULTS m_efw;
		/// <summary>
		/// Indexed first by member index and then by record. CreateSectionsProperties picks one
		/// member per span from the support positions and writes every record of that member.
		/// </summary>
		private SECTION_PROPERTIES_REC[][] m_SectionProperties;
		private DataTable m_bending_and_shear;
		private DataTable m_PunchingShearCheckResults;
		private DataTable m_Def_Lim_Envelope;
		private DataTable m_Sections_Armature_CheckResults;
		/// <summary>
		/// Unlike the fields around them, these two are set only by BeforeAddingForLANREVAN and not
		/// by AddSlabToReport, so the same two tables serve every slab added after that call. If it
		/// never runs they stay null, and reading their Rows in the ULS check section throws
		/// NullReferenceException.
		/// </summary>
		private DataTable m_tblInterRFyM;
		private DataTable m_tblRFy;
		private DataTable m_tblLonShear;
		private DataTable m_tblFire;

		#endregion

		/// <summary>
		/// Source of the document, the active slab and the working file name; every lookup goes
		/// through it at the moment of the call rather than through cached values.
		/// </summary>
		private EC4SlabApplication r_App;
		private CultureInfo Culture;

		/// <summary>
		/// localRcManager reads this class's own resources for report captions; publicRcManager
		/// supplies names shared with the rest of the application, such as load types, load phases
		/// and floor or roof.
		/// </summary>
		private System.Resources.ResourceManager localRcManager;
		private EC4.BaseTypes.Resourcer publicRcManager; 

		/// <summary>
		/// Stays null until SetAssumptionsRtfFile is called; CreateNotation then catches the failed
		/// file open and leaves the notation section empty.
		/// </summary>
		private string AssumptionsRftFilePath;
		#region Structs

		/// <summary>
		/// Flags deciding which report sections are filled and numbered. CreateReport,
		/// CreateGroupHeaders and the CreateContent methods read the same flags, so a hidden
		/// section drops out of the body, the group headers and the table of contents together, and
		/// later sections move up one number.
		/// </summary>
		public struct Visibility
		{
			public TopologyVisibility TopoVisibility;
			public SectionsVisibility SecVisibility;
			public LoadsVisibility LoadVisibility;
			public ChecksVisibility CheckResultVisibility;
			public bool showNotation;
			public bool showMainLabel;
			public bool showContents;
		}

		/// <summary>
		/// ShowTopology gates the whole topology section; the other flags only choose its
		/// subsections, so within this class they have no effect when ShowTopology is false.
		/// </summary>
		public struct TopologyVisibility
		{
			public bool ShowTopology;
			public bool ShowSegments;
			public bool ShowSupports;
			public bool ShowCompositeSlabData;
			public bool ShowMaterialCharacteristics;
		}

		public struct SectionsVisibility
		{
			public bool ShowSections;
			public bool ShowCooparatingWidth;
			public bool ShowStiffeners;
			public bool ShowSectionGeometry;
			public bool ShowSectionProperties;
		}

		public struct LoadsVisibility
		{
			public bool ShowLoads;
			public bool ShowLoadsData;
			public bool ShowCombinationsData;
		}

		/// <summary>
		/// Within this class the fire check table and its contents entry are written whenever
		/// ShowChecksULS is true; ShowChecksULSFire is only passed on to the report's
		/// ShowChecksGroup.
		/// </summary>
		public struct ChecksVisibility
		{
			public bool ShowChecks;
			public bool ShowChecksULS;
			public bool ShowChecksULSFire;
			public bool ShowChecksSLS;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Casts the active subroot on every read, so each method reports whichever slab is active
		/// at that moment, and the result tables passed to AddSlabToReport must belong to that same
		/// slab. A subroot of another type makes the cast throw InvalidCastException.
		/// </summary>
		private Slab Slab
		{
			get { return (Slab)r_App.Document.Construction.ActiveSubRoot; }
		}

		/// <summary>
		/// Used to turn the section IDs stored in section regions into SectionType objects.
		/// </summary>
		private Construction Construction
		{
			get { return (Construction)r_App.Document.Construction; }
		}

		#endregion

		/// <summary>
		/// A public field rather than a property, so callers can switch single nested flags, for
		/// example tool.ReportVisibility.TopoVisibility.ShowSupports = false; through a property
		/// returning the struct that assignment would not compile. A change takes effect at the
		/// next AddSlabToReport call.
		/// </summary>
		public Visibility ReportVisibility;

		/// <summary>
		/// All visibility flags start as true, so a report built without changes contains every
		/// section.
		/// </summary>
		public ReportTool(EC4SlabApplication app, CultureInfo culture)
		{
			r_App = app;
			Culture = culture;
			localRcManager = new ResourceManager(typeof(ReportTool));
			publicRcManager = new EC4.BaseTypes.Resourcer();
			InitVisibility();
		}

		/// <summary>
		/// Only stores the path; the file is read later, once per slab, when the notation section
		/// is built, so it must be readable at AddSlabToReport time rather than now.
		/// </summary>
		public void SetAssumptionsRtfFile(string path)
		{
			AssumptionsRftFilePath = path;
		}

		#region Public Methods

		/// <summary>
		/// Creates an empty host report with zero margins and a single detail band that later
		/// receives one subreport per slab. Calling it again discards the previous host and its
		/// subreports; calling AddSlabToReport before any call fails because detailBand is still
		/// null.
		/// </summary>
		public void StartReport()
		{
			mainReport = new XtraReport();
            mainReport.BorderWidth = 0;
			mainReport.Margins.Bottom = 0;
			mainReport.Margins.Top = 0;
			mainReport.Margins.Left = 0;
			mainReport.Margins.Right = 0;
			detailBand = new DetailBand();
			mainReport.Bands.AddRange(new Band[] { detailBand });
		}

		/// <summary>
		/// Keeps references to the two tables, not copies, so rows the caller changes later still
		/// appear in the reports of slabs added afterwards.
		/// </summary>
		public void BeforeAddingForLANREVAN( ref DataTable tblInterRFyM, ref DataTable tblRFy)
		{
			m_tblInterRFyM = tblInterRFyM;
			m_tblRFy = tblRFy;
		}


		/// <summary>
		/// Adds one slab as a subreport of the main report. StartReport must have run first,
		/// because the subreport goes into the detail band it creates, and BeforeAddingForLANREVAN
		/// must have supplied the RFy tables, because the ULS checks read them. Each call adds one
		/// more subreport, so several slabs can go into one document before EndReport.
		/// </summary>
		public void AddSlabToReport(ref EFW_RESULTS efw, ref SECTION_PROPERTIES_REC[][] sectionProperties,
									ref DataTable bending_and_shear, ref DataTable punchingShearCheckResults,
									ref DataTable def_Lim_Envelope, ref DataTable Sections_Armature_CheckResults,
									ref DataTable Fire_ChecksResults, ref DataTable tblLongShear)
		{
			// A fresh report per slab; its DataSource is a DataSet with the named tables the
			// Create methods fill, while its subreports carry their own DataSets.
			EC4XtraReport report = new EC4XtraReport();	
			
			//get informations according to new check model
			m_efw = efw;
			m_SectionProperties = sectionProperties;
			m_bending_and_shear = bending_and_shear;
			m_PunchingShearCheckResults = punchingShearCheckResults;
			m_Sections_Armature_CheckResults = Sections_Armature_CheckResults;
			m_Def_Lim_Envelope = def_Lim_Envelope;
			m_tblFire = Fire_ChecksResults;
			m_tblLonShear = tblLongShear;


			// Create Report !
			CreateBookmarks(report);
			// Bookmarks are set on the section controls whatever the visibility flags say;
			// CreateReport then adds data rows only for the sections that are shown.
			CreateReport(report);


			// The name joins a localized word with the active slab's name, so two slabs with equal
			// names give equal subreport names.
			report.Name = localRcManager.GetString("ID_REPORT") + "-" + Slab.Name;

			// Add to dummy-report
			Subreport slabSubrepSubreport = new Subreport();
			// Each slab's report becomes the source of a new Subreport control in the shared
			// detail band, so the order of AddSlabToReport calls fixes the order of slabs in the
			// output.
			slabSubrepSubreport.ReportSource = report;
			detailBand.Controls.Add(slabSubrepSubreport);
		}

		/// <summary>
		/// CreateDocument generates the pages of the host report together with all slab subreports.
		/// Any exception is caught and shown in an error message box, and the host is returned
		/// anyway, so the caller may get a report without generated pages. Without a prior
		/// StartReport the null host throws inside the try, the message appears and null is
		/// returned.
		/// </summary>
		public XtraReport EndReport()
		{
			try
			{
				mainReport.CreateDocument();
			}
			catch (Exception)
			{
				string msg = publicRcManager.GetString("MSG_UNEXPECTED_ERROR_REPORT");
				MessageBox.Show(msg, "VELVORIX", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			return mainReport;
		}

		#endregion

		#region Private Create Methods

		/// <summary>
		/// Turns on every flag of the nested structs; a caller wanting a shorter report clears
		/// flags through ReportVisibility after construction.
		/// </summary>
		private void InitVisibility()
		{
			ReportVisibility.showMainLabel = true;
			ReportVisibility.showContents = true;
			ReportVisibility.showNotation = true;
			
			ReportVisibility.TopoVisibility.ShowTopology = true;
			ReportVisibility.TopoVisibility.ShowSegments = true;
			ReportVisibility.TopoVisibility.ShowSupports = true;
			ReportVisibility.TopoVisibility.ShowCompositeSlabData = true;
			ReportVisibility.TopoVisibility.ShowMaterialCharacteristics = true;

			ReportVisibility.SecVisibility.ShowSections = true;
			ReportVisibility.SecVisibility.ShowCooparatingWidth = true;
			ReportVisibility.SecVisibility.ShowStiffeners = true;
			ReportVisibility.SecVisibility.ShowSectionGeometry = true;
			ReportVisibility.SecVisibility.ShowSectionProperties = true;

			ReportVisibility.LoadVisibility.ShowLoads = true;
			ReportVisibility.LoadVisibility.ShowLoadsData = true;
			ReportVisibility.LoadVisibility.ShowCombinationsData = true;

			ReportVisibility.CheckResultVisibility.ShowChecks = true;
			ReportVisibility.CheckResultVisibility.ShowChecksULS = true;
			ReportVisibility.CheckResultVisibility.ShowChecksULSFire = true;
			ReportVisibility.CheckResultVisibility.ShowChecksSLS = true;
		}

		/// <summary>
		/// The header and group header rows are written in any case; the sections follow in a fixed
		/// order, and the main label and contents carry no number.
		/// </summary>
		private void CreateReport(EC4XtraReport report)
		{
			report.ShowMainLabel(ReportVisibility.showMainLabel);
			report.ShowNotationGroup(ReportVisibility.showNotation);
			report.ShowContentsGroup(ReportVisibility.showContents);
			report.ShowTopologyGroup(ReportVisibility.TopoVisibility);
			report.ShowSectionsGroup(ReportVisibility.SecVisibility);
			report.ShowLoadsGroup(ReportVisibility.LoadVisibility);
			report.ShowChecksGroup(ReportVisibility.CheckResultVisibility);

			DataSet data = (DataSet)report.DataSource;

			// index is post-incremented only for numbered sections that are shown. Example: with
			// notation hidden and the rest shown, topology is 1, sections 2, loads 3 and checks 4,
			// the same numbers CreateGroupHeaders and CreateContents derive from the same flags in
			// the same order.
			int index = 1;
			CreateHeader(data.Tables["Header"]);
			CreateGroupHeaders(data.Tables["GroupHeaders"]);

			if (ReportVisibility.showMainLabel) 
			{
				CreateMainLabel(report);
			}
			if(ReportVisibility.showContents)
			{
				CreateContents(report);
			}
			if (ReportVisibility.showNotation)
			{
				CreateNotation(report, index++);
			}
			if (ReportVisibility.TopoVisibility.ShowTopology)
			{
				CreateTopology(report, index++);
			}
			if (ReportVisibility.SecVisibility.ShowSections)
			{
				CreateSection(report, index++);
			}
			if (ReportVisibility.LoadVisibility.ShowLoads)
			{
				CreateLoads(report, index++);
			}
			if (ReportVisibility.CheckResultVisibility.ShowChecks)
			{
				CreateCheckResults(report, index++);
			}
		}

		/// <summary>
		/// Builds the document outline: the contents entry, named after the slab, is the root, and
		/// the notation, topology, section data, loads and checks controls are made its children;
		/// the subreports add their own bookmarks through SetBookmarks.
		/// </summary>
		private void CreateBookmarks(EC4XtraReport report)
		{
			report.GetContentsControl().Bookmark = localRcManager.GetString("ID_CONTENTS") + ": " + Slab.Name;
			report.GetNotationControl().Bookmark = localRcManager.GetString("ID_NOTATIONS");
			report.GetNotationControl().BookmarkParent = report.GetContentsControl();

			CreateTopologyBookmarks(report);
			CreateSectionsBookmarks(report);
			CreateLoadsBookmarks(report);
			CreateChecksBookmarks(report);
		}

		/// <summary>
		/// Subreport sources are fetched with as-casts; if a template held a different report type
		/// the cast would yield null and the SetBookmarks call would throw NullReferenceException.
		/// </summary>
		private void CreateTopologyBookmarks(EC4XtraReport report)
		{
			report.GetTopologyControl().Bookmark = localRcManager.GetString("ID_TOPOLOGY");
			report.GetTopologyControl().BookmarkParent = report.GetContentsControl();
			
			SupportsReport supportsReport = report.GetSupportsSubReport().ReportSource as SupportsReport;
			supportsReport.SetBookmarks(report, localRcManager);

			CompositeSlabDataReport compSlabDataReport = report.GetCompositeSlabDataSubReport().ReportSource as CompositeSlabDataReport;
			compSlabDataReport.SetBookmarks(report, localRcManager);

			MaterialCharacteristicsReport materialsReport = report.GetMaterialCharaSubReport().ReportSource as MaterialCharacteristicsReport;
			materialsReport.SetBookmarks(report, localRcManager);
		}

		private void CreateSectionsBookmarks(EC4XtraReport report)
		{
			report.GetSectionsDataControl().Bookmark = localRcManager.GetString("ID_SECTION_DATA");
			report.GetSectionsDataControl().BookmarkParent = report.GetContentsControl();

			CooperatingWidthReport cooperatingWidthReport = report.GetCooperatinWidthSubReport().ReportSource as CooperatingWidthReport;
			cooperatingWidthReport.SetBookmarks(report, localRcManager);

			SectionGeometryReport sectionGeometryReport = report.GetSectionGeomSubReport().ReportSource as SectionGeometryReport;
			sectionGeometryReport.SetBookmarks(report, localRcManager);

			SectionPropertiesReport sectionPropertiesReport = report.GetSectionPropertiesSubReport().ReportSource as SectionPropertiesReport;
			sectionPropertiesReport.SetBookmarks(report, localRcManager);
		}

		private void CreateLoadsBookmarks(EC4XtraReport report)
		{
			report.GetLoadsControl().Bookmark = localRcManager.GetString("ID_LOADS");
			report.GetLoadsControl().BookmarkParent = report.GetContentsControl();

			LoadsDataReport loadsDataReport = report.GetLoadsDataSubReport().ReportSource as LoadsDataReport;
			loadsDataReport.SetBookmarks(report, localRcManager);

			CombinationsDataReport combinationsDataReport = report.GetCombinationDataSubReport().ReportSource as CombinationsDataReport;
			combinationsDataReport.SetBookmarks(report, localRcManager);
		}
		
		private void CreateChecksBookmarks(EC4XtraReport report)
		{
			report.GetChecksControl().Bookmark = localRcManager.GetString("ID_CHECKS");
			report.GetChecksControl().BookmarkParent = report.GetContentsControl();

			CheckULSReport uls = report.GetCheckULSSubReport().ReportSource as CheckULSReport;
			uls.SetBookmarks(report, localRcManager);
			
			CheckSLSReport sls = report.GetCheckSLSSubReport().ReportSource as CheckSLSReport;
			sls.SetBookmarks(report, localRcManager);
		}

		/// <summary>
		/// Writes one row of three columns: the project caption with the project name, today's date
		/// in the current culture's short format, and the working file name.
		/// </summary>
		private void CreateHeader(DataTable headerTable)
		{
			object[] values = new object[3];
			values[0] = localRcManager.GetString("ID_PROJECT") + ":" + ((Document)r_App.Document).Project_Name;
			values[1] = DateTime.Now.Date.ToShortDateString();
			values[2] = r_App.WorkingFileName;
			headerTable.Rows.Add(values);
		}

		/// <summary>
		/// Starts every title unnumbered and prefixes a running number only to the shown sections,
		/// in the same order CreateReport uses, so hidden sections keep a plain title and use up no
		/// number. Example: with notation and topology hidden, section data becomes "1.", loads
		/// "2." and checks "3."; the topology title also carries the slab name.
		/// </summary>
		private void CreateGroupHeaders(DataTable groupHeaderTable)
		{
			object[] values = new object[7];
			int index = 1;
			values[0] = localRcManager.GetString("ID_MAIN_LABEL");
			values[1] = localRcManager.GetString("ID_TOPOLOGY") + ":" + Slab.Name;
			values[2] = localRcManager.GetString("ID_CONTENTS");
			values[3] = localRcManager.GetString("ID_NOTATIONS");
			values[4] = localRcManager.GetString("ID_SECTION_DATA");
			values[5] = localRcManager.GetString("ID_LOADS");
			values[6] = localRcManager.GetString("ID_CHECKS");

			if (ReportVisibility.showNotation)
			{
				values[3] = index.ToString() + "." + localRcManager.GetString("ID_NOTATIONS");
				index++;
			}
			if (ReportVisibility.TopoVisibility.ShowTopology)
			{
				values[1] = index.ToString() + "." + localRcManager.GetString("ID_TOPOLOGY") + ":" + Slab.Name;
				index++;
			}
			if (ReportVisibility.SecVisibility.ShowSections)
			{
				values[4] = index.ToString() + "." + localRcManager.GetString("ID_SECTION_DATA");
				index++;
			}
			if (ReportVisibility.LoadVisibility.ShowLoads)
			{
				values[5] = index.ToString() + "." + localRcManager.GetString("ID_LOADS");
				index++;
			}
			if (ReportVisibility.CheckResultVisibility.ShowChecks)
			{
				values[6] = index.ToString() + "." + localRcManager.GetString("ID_CHECKS");
				index++;
			}

			groupHeaderTable.Rows.Add(values);
		}

		/// <summary>
		/// Writes one row of localized captions to LabelText and one row of the matching document
		/// values to LabelData; both rows keep the same order of project name, description,
		/// engineer and date.
		/// </summary>
		private void CreateMainLabel(EC4XtraReport report)
		{
			DataSet data = (DataSet)report.DataSource;
			object[] values = new object[4];

			values[0] = localRcManager.GetString("ID_PROJECT_NAME");
			values[1] = localRcManager.GetString("ID_PROJECT_DESCRIPTION");
			values[2] = localRcManager.GetString("ID_ENGINEER_NAME");
			values[3] = localRcManager.GetString("ID_PROJECT_DATE");
			data.Tables["LabelText"].Rows.Add(values);
			
			values = new object[4];
			values[0] = ((Document)r_App.Document).Project_Name;
			values[1] = ((Document)r_App.Document).Project_Description;
			values[2] = ((Document)r_App.Document).Engineer_Name;
			values[3] = ((Document)r_App.Document).Date;
			data.Tables["LabelData"].Rows.Add(values);
		}

		/// <summary>
		/// The running number is passed by ref so each content method advances it only when its
		/// section is shown; the order of these calls must match CreateReport, or contents numbers
		/// would differ from the section headings.
		/// </summary>
		private void CreateContents(EC4XtraReport report)
		{
			ContentsReport contentsReport = report.GetContentsSubReport().ReportSource as ContentsReport;
			DataSet data = (DataSet)contentsReport.DataSource;
			int index = 1;

			CreateContentContents(report, data);
			CreateContentNotation(report, ref index, data);
			CreateContentTopology(report, ref index, data);
			CreateContentSections(report, ref index, data);
			CreateContentLoads(report, ref index, data);
			CreateContentCheckResults(report, ref index, data);
		}

		private void CreateContentMainLabel(EC4XtraReport report, DataSet data)
		{
			if (ReportVisibility.showMainLabel)
			{
				object[] values = new object[1];
				string buffer = localRcManager.GetString("ID_MAIN_LABEL");
				values[0] = buffer;
				data.Tables["Contents"].Rows.Add(values);
	
				values[0] = report.GetMainLabelHyperlink();
				data.Tables["HyperLinks"].Rows.Add(values);
			}
		}
		
		private void CreateContentContents(EC4XtraReport report, DataSet data)
		{
			if (ReportVisibility.showMainLabel)
			{
				object[] values = new object[1];
				string buffer = localRcManager.GetString("ID_CONTENTS");
				values[0] = buffer;
				data.Tables["Contents"].Rows.Add(values);

				values[0] = report.GetContentsHyperlink();
				data.Tables["HyperLinks"].Rows.Add(values);
			}
		}

		/// <summary>
		/// Adds the notation entry with the current number and then advances it, so the next shown
		/// section gets the following number.
		/// </summary>
		private void CreateContentNotation(EC4XtraReport report, ref int index, DataSet data)
		{
			if (ReportVisibility.showNotation)
			{
				object[] values = new object[1];
				string buffer = localRcManager.GetString("ID_NOTATIONS");
				values[0] = index.ToString() + "." + buffer;
				data.Tables["Contents"].Rows.Add(values);

				values[0] = report.GetNotationsHyperlink();
				data.Tables["HyperLinks"].Rows.Add(values);
				index++;
			}
		}

		/// <summary>
		/// Second-level entries are indented by five spaces and numbered with index1, which counts
		/// only the shown subsections. Example: with index 2 and supports hidden, composite slab
		/// data becomes "2.1." and material characteristics "2.2.". Every subentry reuses the
		/// topology hyperlink, so they all lead to the start of that section.
		/// </summary>
		private void CreateContentTopology(EC4XtraReport report, ref int index, DataSet data)
		{
			if (ReportVisibility.TopoVisibility.ShowTopology)
			{
				object[] values = new object[1];
				string buffer = localRcManager.GetString("ID_TOPOLOGY") + ":" + Slab.Name;
				values[0] = index.ToString() + "." + buffer;
				data.Tables["Contents"].Rows.Add(values);

				values[0] = report.GetTopologyHyperlink();
				data.Tables["HyperLinks"].Rows.Add(values);

				int index1 = 1;
				string str0, str1, str2;
				if (ReportVisibility.TopoVisibility.ShowSupports)
				{
					buffer = localRcManager.GetString("ID_SUPPORTS");
					str0 = index.ToString() + "." + index1.ToString() + "." + buffer;
					values[0] = str0.Insert(0,"     ");
					data.Tables["Contents"].Rows.Add(values);
					index1++;
					values[0] = report.GetTopologyHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);
				}
				if (ReportVisibility.TopoVisibility.ShowCompositeSlabData)
				{
					buffer = localRcManager.GetString("ID_COMPOSITE_BEAM_DATA");
					str1 = index.ToString() + "." + index1.ToString() + "." + buffer;
					values[0] = str1.Insert(0, "     ");
					data.Tables["Contents"].Rows.Add(values);
					index1++;
					values[0] = report.GetTopologyHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);
				}
				if (ReportVisibility.TopoVisibility.ShowMaterialCharacteristics)
				{
					buffer = localRcManager.GetString("ID_MATERIAL_CHARACTERISTICS");
					str2 = index.ToString() + "." + index1.ToString() + "." + buffer;
					values[0] = str2.Insert(0, "     ");
					data.Tables["Contents"].Rows.Add(values);
					index1++;
					values[0] = report.GetTopologyHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);
				}
				index++;
			}
		}

		/// <summary>
		/// Same scheme as the topology entries; the three subentries follow the order of
		/// CreateSection and all link to the section data heading.
		/// </summary>
		private void CreateContentSections(EC4XtraReport report, ref int index, DataSet data)
		{
			if (ReportVisibility.SecVisibility.ShowSections)
			{
				object[] values = new object[1];
				string buffer = localRcManager.GetString("ID_SECTION_DATA");
				values[0] = index.ToString() + "." + buffer;
				data.Tables["Contents"].Rows.Add(values);

				values[0] = report.GetSectionsDataHyperlink();
				data.Tables["HyperLinks"].Rows.Add(values);

				int index1 = 1;
				string str0, str1, str2;
				if (ReportVisibility.SecVisibility.ShowCooparatingWidth)
				{
					buffer = localRcManager.GetString("ID_SLAB_WIDTH");
					str0 = index.ToString() + "." + index1.ToString() + "." + buffer;
					values[0] = str0.Insert(0, "     ");
					data.Tables["Contents"].Rows.Add(values);
					index1++;
					values[0] = report.GetSectionsDataHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);
				}
				if (ReportVisibility.SecVisibility.ShowSectionGeometry)
				{
					buffer = localRcManager.GetString("ID_SECTION_GEOM");
					str1 = index.ToString() + "." + index1.ToString() + "." + buffer;
					values[0] = str1.Insert(0, "     ");
					data.Tables["Contents"].Rows.Add(values);
					index1++;
					values[0] = report.GetSectionsDataHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);
				}
				if (ReportVisibility.SecVisibility.ShowSectionProperties)
				{
					buffer = localRcManager.GetString("ID_SECTION_PROPERTIES");
					str2 = index.ToString() + "." + index1.ToString() + "." + buffer;
					values[0] = str2.Insert(0, "     ");
					data.Tables["Contents"].Rows.Add(values);
					index1++;
					values[0] = report.GetSectionsDataHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);
				}
				index++;
			}
		}
		
		/// <summary>
		/// The combinations entry gets two third-level entries, indented by ten spaces and numbered
		/// .1 for SLS and .2 for ULS, the same numbers CreateCombinationsData passes when writing
		/// those tables. Example: loads as section 3 with both subsections shown give 3.1, 3.2,
		/// 3.2.1 and 3.2.2.
		/// </summary>
		private void CreateContentLoads(EC4XtraReport report, ref int index, DataSet data)
		{
			if (ReportVisibility.LoadVisibility.ShowLoads)
			{
				object[] values = new object[1];
				string buffer = localRcManager.GetString("ID_LOADS");
				values[0] = index.ToString() + "." + buffer;
				data.Tables["Contents"].Rows.Add(values);

				values[0] = report.GetLoadsDataHyperlink();
				data.Tables["HyperLinks"].Rows.Add(values);

				int index1 = 1;
				string str0,  str1;
				if (ReportVisibility.LoadVisibility.ShowLoadsData)
				{
					buffer = localRcManager.GetString("ID_LOADS_DATA");
					str0 = index.ToString() + "." + index1.ToString() + "." + buffer;
					values[0] = str0.Insert(0, "     ");
					data.Tables["Contents"].Rows.Add(values);
					index1++;
					values[0] = report.GetLoadsDataHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);
				}
				if (ReportVisibility.LoadVisibility.ShowCombinationsData)
				{
					buffer = localRcManager.GetString("ID_COMBINATIONS_DATA");
					str1 = index.ToString() + "." + index1.ToString() + "." + buffer;
					values[0] = str1.Insert(0, "     ");
					data.Tables["Contents"].Rows.Add(values);
					
					values[0] = report.GetLoadsDataHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);

					buffer = localRcManager.GetString("ID_COMBINATIONS_SLS");
					str1 = index.ToString() + "." + index1.ToString() + ".1." + buffer;
					values[0] = str1.Insert(0, "          ");
					data.Tables["Contents"].Rows.Add(values);
					
					values[0] = report.GetLoadsDataHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);

					buffer = localRcManager.GetString("ID_COMBINATIONS_ULS");
					str1 = index.ToString() + "." + index1.ToString() + ".2." + buffer;
					values[0] = str1.Insert(0, "          ");
					data.Tables["Contents"].Rows.Add(values);
					
					values[0] = report.GetLoadsDataHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);
					index1++;
				}
				index++;
			}
		}

		/// <summary>
		/// The ULS entries .1 to .6 follow the order in which CreateCheckULS numbers bending and
		/// shear, punching shear, fire, longitudinal shear, RFy and the RFy and moment interaction;
		/// if a check is added or moved there, these strings must change with it.
		/// </summary>
		private void CreateContentCheckResults(EC4XtraReport report, ref int index, DataSet data)
		{
			if (ReportVisibility.CheckResultVisibility.ShowChecks)
			{
				object[] values = new object[1];
				string buffer = localRcManager.GetString("ID_CHECKS");
				values[0] = index.ToString() + "." + buffer;
				data.Tables["Contents"].Rows.Add(values);

				values[0] = report.GetChecksHyperlink();
				data.Tables["HyperLinks"].Rows.Add(values);

				int index1 = 1;
				string str0, str1;
				if (ReportVisibility.CheckResultVisibility.ShowChecksULS)
				{
					buffer = localRcManager.GetString("ID_CHECKS_ULS");
					str0 = index.ToString() + "." + index1.ToString() + "." + buffer;
					values[0] = str0.Insert(0, "     ");
					data.Tables["Contents"].Rows.Add(values);

					values[0] = report.GetChecksHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);

					buffer = localRcManager.GetString("ID_CHECKS_BEND_SHEAR");
					str1 = index.ToString() + "." + index1.ToString() + ".1." + buffer;
					values[0] = str1.Insert(0, "          ");
					data.Tables["Contents"].Rows.Add(values);

					values[0] = report.GetChecksHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);

					buffer = localRcManager.GetString("ID_CHECKS_PUNCHING_SHEAR");
					str1 = index.ToString() + "." + index1.ToString() + ".2." + buffer;
					values[0] = str1.Insert(0, "          ");
					data.Tables["Contents"].Rows.Add(values);

					values[0] = report.GetChecksHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);
                    
					buffer = localRcManager.GetString("ID_CHECKS_FIRE");
					str1 = index.ToString() + "." + index1.ToString() + ".3." + buffer;
					values[0] = str1.Insert(0, "          ");
					data.Tables["Contents"].Rows.Add(values);

					values[0] = report.GetChecksHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);

					values[0] = report.GetChecksHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);

                    buffer = localRcManager.GetString("ID_CHECKS_LONSHEAR");
                    str1 = index.ToString() + "." + index1.ToString() + ".4." + buffer;
                    values[0] = str1.Insert(0, "          ");
                    data.Tables["Contents"].Rows.Add(values);

                    values[0] = report.GetChecksHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(values);

                    buffer = localRcManager.GetString("ID_CHECKS_RFY");
                    str1 = index.ToString() + "." + index1.ToString() + ".5." + buffer;
                    values[0] = str1.Insert(0, "          ");
                    data.Tables["Contents"].Rows.Add(values);

                    values[0] = report.GetChecksHyperlink();
                    data.Tables["HyperLinks"].Rows.Add(values);

                    buffer = localRcManager.GetString("ID_CHECKS_INTER_RFYM");
                    str1 = index.ToString() + "." + index1.ToString() + ".6." + buffer;
                    values[0] = str1.Insert(0, "          ");
                    data.Tables["Contents"].Rows.Add(values);
               
					index1++;
				}
				// The SLS subentries take the same index and index1 as their heading, so the
				// armature and deformation entries read x.y.1 and x.y.2, matching the numbers
				// CreateCheckSLS passes.
				if (ReportVisibility.CheckResultVisibility.ShowChecksSLS)
				{
					buffer = localRcManager.GetString("ID_CHECKS_SLS");
					str0 = index.ToString() + "." + index1.ToString() + "." + buffer;
					values[0] = str0.Insert(0, "     ");
					data.Tables["Contents"].Rows.Add(values);

					values[0] = report.GetChecksHyperlink();
					data.Tables["HyperLinks"].Rows.Add(values);
					CreateContentsArmatureCheck(report, index, index1, data);
					CreateContentsDeformationLimitsChecks(report, index, index1, data);
					index1++;
				}
				index++;
			}
		}

		/// <summary>
		/// Takes index and index1 by value because it only formats the x.y.1 entry; the caller
		/// advances index1 afterwards.
		/// </summary>
		private void CreateContentsArmatureCheck(EC4XtraReport report, int index, int index1, DataSet data)
		{
			object[] values = new object[1];
			string str;
			string buffer = localRcManager.GetString("ID_ARMATURE_CHECK");
			str = index.ToString() + "." + index1.ToString() + ".1." + buffer;
			values[0] = str.Insert(0, "          ");
			data.Tables["Contents"].Rows.Add(values);
			values[0] = report.GetChecksHyperlink();
			data.Tables["HyperLinks"].Rows.Add(values);
		}

		/// <summary>
		/// Adds x.y.2 for the deformation limit check and a fourth-level x.y.2.1 note indented by
		/// fifteen spaces, the same two strings CreateDeformationLimitsChecks writes into its
		/// header row.
		/// </summary>
		private void CreateContentsDeformationLimitsChecks(EC4XtraReport report, int index, int index1, DataSet data)
		{
			object[] values = new object[1];
			string str;
			string buffer = localRcManager.GetString("ID_DEFORMATION_LIMIT_CHECK");
			str = index.ToString() + "." + index1.ToString() + ".2." + buffer;
			values[0] = str.Insert(0, "          ");
			data.Tables["Contents"].Rows.Add(values);

			values[0] = report.GetChecksHyperlink();
			data.Tables["HyperLinks"].Rows.Add(values);

			buffer = localRcManager.GetString("ID_DEFORMATION_NOTE");
			str = index.ToString() + "." + index1.ToString() + ".2.1." + buffer;
			values[0] = str.Insert(0, "               ");
			data.Tables["Contents"].Rows.Add(values);

			values[0] = report.GetChecksHyperlink();
			data.Tables["HyperLinks"].Rows.Add(values);
		}

		/// <summary>
		/// Pads the string with dots up to 40 characters; for a string of 40 or more, count is zero
		/// or negative and the loop does nothing. Example: a 7-character entry gets 33 dots.
		/// </summary>
		private void ExtendContents(ref string str)
		{
			int extend = 40;
			int count = extend - str.Length;
			for(int i = 0; i < count; i++)
				str += ".";
		}

		/// <summary>
		/// Reads the whole assumptions file as RTF text. Any exception, including a null path or a
		/// missing file, leaves the buffer empty, and the finally block hands the buffer to the
		/// notation report in every case, so the section appears blank instead of stopping the
		/// report.
		/// </summary>
		private void CreateNotation(EC4XtraReport report, int index)
		{
			NotationReport notationReport = report.GetNotationSubReport().ReportSource as NotationReport;
            string buffer = "";
            try
            {
                StreamReader sr = new StreamReader(AssumptionsRftFilePath);
                buffer = sr.ReadToEnd();
                sr.Close();
            }
            catch
            {
                buffer = "";
            }
            finally
            {
                notationReport.SetRtf(buffer);
            }
		}

		/// <summary>
		/// index1 numbers the shown subsections from 1 and must follow the same order as
		/// CreateContentTopology so headings and contents agree.
		/// </summary>
		private void CreateTopology(EC4XtraReport report, int index)
		{
			int index1 = 1;
			if(ReportVisibility.TopoVisibility.ShowSupports)
			{
				CreateSupports(report, index,index1);
				index1++;
			}
			if (ReportVisibility.TopoVisibility.ShowCompositeSlabData)
			{
				CreateCompositeSlabData(report, index,index1);
				index1++;
			}
			if (ReportVisibility.TopoVisibility.ShowMaterialCharacteristics)
			{
				CreateMaterialCharacteristics(report, index,index1);
				index1++;
			}
		}

		/// <summary>
		/// Permanent supports come first, then temporary ones, with one running number across both;
		/// columns 2 and 3 mark the kind with 1 and 0, and the three restraint flags become 1 or 0.
		/// Example: two supports and one temporary support give rows 1, 2 and 3, the third with 0
		/// and 1 in those columns.
		/// </summary>
		private void CreateSupports(EC4XtraReport report, int index, int index1)
		{
			SupportsReport supportsReport = report.GetSupportsSubReport().ReportSource as SupportsReport;
			DataSet data = (DataSet)supportsReport.DataSource;

			object[] values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + localRcManager.GetString("ID_SUPPORTS");
			values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);


			values = new object[7];
			values[0] = localRcManager.GetString("ID_NO");
			values[1] = localRcManager.GetString("ID_POSITION");
			values[2] = localRcManager.GetString("ID_SUPPORT");
			values[3] = localRcManager.GetString("ID_TEMP_SUPPORT");
			values[4] = localRcManager.GetString("ID_SUPP_DX");
			values[5] = localRcManager.GetString("ID_SUPP_DY");
			values[6] = localRcManager.GetString("ID_SUPP_RZ");
			data.Tables["TableHeader"].Rows.Add(values);

			values = new object[7];
			// One array serves every row because Rows.Add copies the values into a new DataRow.
			int count = 0;
            
			for (int i = 0; i < Slab.Supports.NumberOfChildren; i++)
			{
				Support support = (Support)Slab.Supports[i];
				values[0] = (count + 1);
				// Positions are divided by 1000, as for the coordinates elsewhere in this report;
				// 2500 becomes 2.5.
				values[1] = support.Position.X / 1000;
				values[2] = 1;
				values[3] = 0;
				values[4] = support.Dx ? 1 : 0;
				values[5] = support.Dy ? 1 : 0;
				values[6] = support.Rz ? 1 : 0;
				data.Tables["Data"].Rows.Add(values);
				count++;
			}
			for (int i = 0; i < Slab.TempSupports.NumberOfChildren; i++)
			{
				TemporarySupport temp = (TemporarySupport)Slab.TempSupports[i];
				values[0] = (count + 1);
				values[1] = temp.Position.X / 1000;
				values[2] = 0;
				values[3] = 1;
				values[4] = temp.Dx ? 1 : 0;
				values[5] = temp.Dy ? 1 : 0;
				values[6] = temp.Rz ? 1 : 0;
				data.Tables["Data"].Rows.Add(values);
				count++;
			}
		}

		/// <summary>
		/// Any Roof_Or_Floor value other than FLOOR is reported as a roof. The length is divided by
		/// 1000 and turned into text with the current culture, so its decimal separator follows the
		/// machine settings.
		/// </summary>
		private void CreateCompositeSlabData(EC4XtraReport report, int index, int index1)
		{
			CompositeSlabDataReport compositeSlabDataReport = report.GetCompositeSlabDataSubReport().ReportSource as CompositeSlabDataReport;
			DataSet data = (DataSet)compositeSlabDataReport.DataSource;

			object[] values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + localRcManager.GetString("ID_COMPOSITE_SLAB_DATA");
			values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			values = new object[2];
			values[0] = localRcManager.GetString("ID_SLAB_LENGTH");
			values[1] = localRcManager.GetString("ID_COMPOSITE_SLAB");
			data.Tables["Labels"].Rows.Add(values);
		
			string rf = "";
			if (((r_App.Document).Construction.ActiveSubRoot as Composite_Children.Slab).Roof_Or_Floor == ROOF_OR_FLOOR.FLOOR)
			{
				rf = publicRcManager.GetString("NAME_FLOOR");
			}
			else  
			{
				rf = publicRcManager.GetString("NAME_ROOF");
			}

			values = new object[3];
			values[0] = Convert.ToString(((Composite_Children.Slab)(r_App.Document).Construction.ActiveSubRoot).Length / 1000);
			values[1] = rf;
			data.Tables["Data"].Rows.Add(values);
		}

		/// <summary>
		/// The Labels row and the Data row are written in the same fifteen-column order, steel
		/// values before concrete values; a new property needs a matching entry at the same
		/// position in both rows.
		/// </summary>
		private void CreateMaterialCharacteristics(EC4XtraReport report, int index, int index1)
		{
			MaterialCharacteristicsReport materialCharacteristicsReport = report.GetMaterialCharaSubReport().ReportSource as MaterialCharacteristicsReport;
			DataSet data = (DataSet)materialCharacteristicsReport.DataSource;

			object[] values = new object[3];
			string buffer = index.ToString() + "." + index1.ToString() + "." + localRcManager.GetString("ID_MATERIAL_CHARACTERISTICS");
			values[0] = buffer;
			values[1] = localRcManager.GetString("ID_STEEL");
			values[2] = localRcManager.GetString("ID_CONCRETE");
			data.Tables["Header"].Rows.Add(values);

			values = new object[15];
			values[0] = localRcManager.GetString("ID_STEEL_QUALITY");
			values[1] = localRcManager.GetString("ID_STEEL_AT");
			values[2] = localRcManager.GetString("ID_STEEL_DENSITY_R");
			values[3] = localRcManager.GetString("ID_POISON_V");
			values[4] = localRcManager.GetString("ID_STEEL_E");
			values[5] = localRcManager.GetString("ID_STEEL_G");
			values[6] = localRcManager.GetString("ID_STEEL_QUALITY_REINFO");
			values[7] = localRcManager.GetString("ID_STEEL_QUALITY_IRON_SHEET");
			values[8] = localRcManager.GetString("ID_CONCRETE_QUALITY");
			values[9] = localRcManager.GetString("ID_CONNECTORS_QUALITY");
			values[10] = localRcManager.GetString("ID_CONCRETE_RC");
			values[11] = localRcManager.GetString("ID_CONCRETE_AT");
			values[12] = localRcManager.GetString("ID_LIGHT_CONCRETE_AT");
			values[13] = localRcManager.GetString("ID_VC_ELASTIC_DEFORMATIONS");
			values[14] = localRcManager.GetString("ID_VC_CRACKED_CONCRETE");
			data.Tables["Labels"].Rows.Add(values);

			values = new object[15];
			values[0] = Slab.Materials.SectionSteelGrade;
			values[1] = Slab.Materials.SteelalphaT;
			values[2] = Slab.Materials.Steelrho;
			values[3] = Slab.Materials.Steelni;
			values[4] = Slab.Materials.SteelE;
			values[5] = Slab.Materials.GetSteelG();
			values[6] = Slab.Materials.ConcreteReinforcingSteelGrade;
			values[7] = Slab.Materials.ConcreteSteelSheetingSteelGrade;
			values[8] = Slab.Materials.ConcreteStrengthClass;
			values[9] = Slab.Materials.ConnectorSteelGradefsk;
			values[10] = Slab.Materials.Concreterhoc;
			values[11] = Slab.Materials.ConcretealphaTnw;
			values[12] = Slab.Materials.ConcretealphaTlw;
			values[13] = Slab.Materials.ConcreteElasticVc;
			values[14] = Slab.Materials.ConcreteCrackedVc;
			data.Tables["Data"].Rows.Add(values);
		}

		/// <summary>
		/// index1 numbers the shown subsections from 1 in the same order CreateContentSections
		/// uses.
		/// </summary>
		private void CreateSection(EC4XtraReport report, int index)
		{
			int index1 = 1;
			if (ReportVisibility.SecVisibility.ShowCooparatingWidth)
			{
				CreateCooperatingWidth(report, index, index1);
				index1++;
			}
			if (ReportVisibility.SecVisibility.ShowSectionGeometry)
			{
				CreateSectionsGeometry(report, index, index1);
				index1++;
			}
            
			if (ReportVisibility.SecVisibility.ShowSectionProperties)
			{
				CreateSectionsProperties(report, index, index1);
				index1++;
			}
		}

		/// <summary>
		/// One row per meshed member with start and end coordinates, section name and EFW1, each
		/// length divided by 1000. m_efw.Records is indexed with the member index, so it needs at
		/// least as many records as there are members, or the lookup throws.
		/// </summary>
		private void CreateCooperatingWidth(EC4XtraReport report, int index, int index1)
		{
			CooperatingWidthReport cooperatingWidthReport = report.GetCooperatinWidthSubReport().ReportSource as CooperatingWidthReport;
			DataSet data = (DataSet)cooperatingWidthReport.DataSource;

			object[] values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + localRcManager.GetString("ID_SLAB_WIDTH");
			values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			values = new object[4];
			values[0] = localRcManager.GetString("ID_POSITION_START");
			values[1] = localRcManager.GetString("ID_POSITION_END");
			values[2] = localRcManager.GetString("ID_SECTION");
			values[3] = localRcManager.GetString("ID_CONCRETE_WIDTH");
			data.Tables["TableHeader"].Rows.Add(values);

			values = new object[4];
			for (int i = 0; i < Slab.MeshedModel.Members.Length; i++)
			{
				Member member = Slab.MeshedModel.Members[i];

				values[0] = (member.StartNode.Coordinate / 1000);
				values[1] = (member.EndNode.Coordinate / 1000);
				values[2] = Slab.MeshedModel.Sections[member.Section].Name;
				values[3] = m_efw.Records[i].EFW1 / 1000;
				data.Tables["Data"].Rows.Add(values);
			}
		}

		/// <summary>
		/// Writes each distinct section once, on its first region. The key in column 0, also passed
		/// to the concrete, sheet and reinforcement rows, is the region index i, not a count.
		/// Example: regions with section IDs A, B, A and C give keys 0, 1 and 3; region 2 repeats A
		/// and is skipped.
		/// </summary>
		private void CreateSectionsGeometry(EC4XtraReport report, int index, int index1)
		{
			SectionGeometryReport sectionGeometryReport = report.GetSectionGeomSubReport().ReportSource as SectionGeometryReport;
			DataSet data = (DataSet)sectionGeometryReport.DataSource;

			object[] values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + localRcManager.GetString("ID_SECTION_GEOM");
			values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			CreateSectionsDataLabels(data);
			IronSheetDataLabels(data);

			values = new object[2];
			ArrayList added = new ArrayList();
			for (int i = 0; i < Slab.SectionRegions.NumberOfChildren; i++)
			{
				SectionRegion secReg = (SectionRegion)Slab.SectionRegions[i];
				SectionType sec = (SectionType)Construction.Sections[secReg.Section_ID];
				if (!added.Contains(secReg.Section_ID))
				{
					added.Add(secReg.Section_ID);
					values[0] = i;
					values[1] = sec.ID;
					data.Tables["Data"].Rows.Add(values);

					CreateConcreteData(data, sec, i);
					CreateIronSheetData(data, sec, i);
					CreateReinfData(data, sec, i);
				}
			}
		}

		/// <summary>
		/// Writes one block per span. The first block runs from the first member's start to the end
		/// of the first member whose end node has a support, or of the last member, and reads
		/// member 0 through CreateRightResults. Each later member whose start node has a support
		/// opens a new block that ends the same way and reads the member before it, i - 1, through
		/// CreateLeftResults. id numbers the blocks from 0 and keys their Results rows.
		/// </summary>
		private void CreateSectionsProperties(EC4XtraReport report, int index, int index1)
		{
			SectionPropertiesReport sectionPropertiesReport = report.GetSectionPropertiesSubReport().ReportSource as SectionPropertiesReport;
			DataSet data = (DataSet)sectionPropertiesReport.DataSource;

			object[] values = new object[4];
			string buffer = index.ToString() + "." + index1.ToString() + "." + localRcManager.GetString("ID_SECTION_PROPERTIES");
			values[0] = buffer;
			values[1] = localRcManager.GetString("ID_COOP_WIDTH1") + ":";
			values[2] = localRcManager.GetString("ID_COOP_WIDTH_2") + ":";
			values[3] = localRcManager.GetString("ID_POSITION") + ":";
			data.Tables["Header"].Rows.Add(values);

			values = new object[4];
			values[0] = localRcManager.GetString("ID_COEFF_STEEL_CONCRETE");
			values[1] = localRcManager.GetString("ID_AREA");
			values[2] = localRcManager.GetString("ID_MOMENT_OF_INERTIA");
			values[3] = localRcManager.GetString("ID_GRAVITY_CENTER");
			data.Tables["TableHeaders"].Rows.Add(values);

			int id = 0;

			// With no members, only the two header rows are written; the member lookups below need
			// at least one member.
			if(Slab.MeshedModel.Members.Length == 0)
				return;

			Member member = Slab.MeshedModel.Members[0];
			double pos_2 = 0.0;
			for (int j = 0; j < Slab.MeshedModel.Members.Length; j++)
			{
				if (Slab.MeshedModel.Members[j].EndNode.HasSupport ||
					j == Slab.MeshedModel.Members.Length - 1)
				{
					pos_2 = Slab.MeshedModel.Members[j].EndNode.Coordinate;
					break;
				}
			}
			CreateRightResults(data, id,0, member.StartNode.Coordinate, pos_2);

			id++;

			// Example: five members with supports only at the end of member 1 and the start of
			// member 2. Block 0 spans member 0's start to member 1's end; at i = 2 block 1 spans
			// to member 4's end, the last member, and uses the records of member 1.
			for (int i = 1; i < Slab.MeshedModel.Members.Length; i++)
			{
				member = Slab.MeshedModel.Members[i];
				if (member.StartNode.HasSupport)
				{
					for (int j = i; j < Slab.MeshedModel.Members.Length; j++)
					{
						if (Slab.MeshedModel.Members[j].EndNode.HasSupport ||
							j == Slab.MeshedModel.Members.Length - 1)
						{
							pos_2 = Slab.MeshedModel.Members[j].EndNode.Coordinate;
							break;
						}
					}
					CreateLeftResults(data, id, i - 1, member.StartNode.Coordinate, pos_2);
					id++;
				}
				
			}
		}

		/// <summary>
		/// Positions are divided by 1000 and printed with three decimals, widths rounded and
		/// printed with one, both in the current culture. Example: pos_1 3500 and pos_2 7250 give
		/// "3.500" and "7.250"; an EFW1 of 1234.56 prints as "1234.6". This version reads
		/// EFW2_Right and the RIGHT fields of the section records.
		/// </summary>
		private void CreateLeftResults(DataSet data, int id, int member, double pos_1, double pos_2)
		{
			object[] values = new object[4];
			values[0] = id;
            
			double result1 = ((pos_1) / 1000);
			double result2 = ((pos_2) / 1000);

			values[1] = localRcManager.GetString("ID_FROM:") + result1.ToString("F3") + " " +
						localRcManager.GetString("ID_TO:") + " " + result2.ToString("F3");


			double resultEFW1 = System.Math.Round((m_efw.Records[member].EFW1),1);
			values[2] = resultEFW1.ToString("F1");
			double resultEFW2 = System.Math.Round(m_efw.Records[member].EFW2_Right,1);
			values[3] = resultEFW2.ToString("F1");
			data.Tables["Data"].Rows.Add(values);

			CreateCoopWidth1LeftResults(data, member, id);
			CreateCoopWidth2LeftResults(data, member, id);
		}

		/// <summary>
		/// Same layout as CreateLeftResults, used only for the first block, reading EFW2_Left and
		/// the LEFT fields of the section records.
		/// </summary>
		private void CreateRightResults(DataSet data, int id, int member, double pos_1, double pos_2)
		{
			object[] values = new object[4];
			values[0] = id;
            
			double result1 = ((pos_1) / 1000);
			double result2 = ((pos_2) / 1000);

			values[1] = localRcManager.GetString("ID_FROM:") + result1.ToString("F3") + " " 
						+ localRcManager.GetString("ID_TO:") + " " + result2.ToString("F3");
			
			double resultEFW1 = System.Math.Round((m_efw.Records[member].EFW1),1);
			values[2] = resultEFW1.ToString("F1");

			double resultEFW2 = System.Math.Round(m_efw.Records[member].EFW2_Left,1);
			values[3] = resultEFW2.ToString("F1");
			data.Tables["Data"].Rows.Add(values);
		
			CreateCoopWidth1RigthResults(data, member, id);
			CreateCoopWidth2RigthResults(data, member, id);
		}

		/// <summary>
		/// Adds one Results1 row per record of the member, tagged with the block id; area is
		/// divided by 100 and inertia by 10000, while ycg is copied unscaled. Example: an area of
		/// 2500 becomes 25 and an inertia of 1200000 becomes 120.
		/// </summary>
		private void CreateCoopWidth1LeftResults(DataSet data, int member, int id)
		{
			SECTION_PROPERTIES_REC[] section = m_SectionProperties[member];
			object[] values = new object[5];

			for (int i = 0; i < section.Length; i++)
			{
				SECTION_PROPERTIES_REC rec = section[i];
				values[0] = id;
				values[1] = rec.M_Value;
				values[2] = rec.EFW_1_RIGHT_A / 100;
				values[3] = rec.EFW_1_RIGHT_I / 10000;
				values[4] = rec.EFW_1_RIGHT_ycg;
				data.Tables["Results1"].Rows.Add(values);
			}
		}

		/// <summary>
		/// Same as the width 1 version but fills Results2 from the EFW_2 fields.
		/// </summary>
		private void CreateCoopWidth2LeftResults(DataSet data, int member, int id)
		{
			SECTION_PROPERTIES_REC[] section = m_SectionProperties[member];
			object[] values = new object[5];

			for (int i = 0; i < section.Length; i++)
			{
				SECTION_PROPERTIES_REC rec = section[i];
				values[0] = id;
				values[1] = rec.M_Value;
				values[2] = rec.EFW_2_RIGHT_A / 100;
				values[3] = rec.EFW_2_RIGHT_I / 10000;
				values[4] = rec.EFW_2_RIGHT_ycg;
				data.Tables["Results2"].Rows.Add(values);
			}
		}

		/// <summary>
		/// Counterpart of CreateCoopWidth1LeftResults for the first block, reading the EFW_1_LEFT
		/// fields with the same scaling.
		/// </summary>
		private void CreateCoopWidth1RigthResults(DataSet data, int member, int id)
		{
			SECTION_PROPERTIES_REC[] section = m_SectionProperties[member];
			object[] values = new object[5];

			for (int i = 0; i < section.Length; i++)
			{
				SECTION_PROPERTIES_REC rec = section[i];
				values[0] = id;
				values[1] = rec.M_Value;
				values[2] = rec.EFW_1_LEFT_A / 100;
				values[3] = rec.EFW_1_LEFT_I / 10000;
				values[4] = rec.EFW_1_LEFT_ycg;
				data.Tables["Results1"].Rows.Add(values);
			}
		}
		
		/// <summary>
		/// Counterpart of CreateCoopWidth2LeftResults for the first block, reading the EFW_2_LEFT
		/// fields into Results2.
		/// </summary>
		private void CreateCoopWidth2RigthResults(DataSet data, int member, int id)
		{
			SECTION_PROPERTIES_REC[] section = m_SectionProperties[member];
			object[] values = new object[5];

			for (int i = 0; i < section.Length; i++)
			{
				SECTION_PROPERTIES_REC rec = section[i];
				values[0] = id;
				values[1] = rec.M_Value;
				values[2] = rec.EFW_2_LEFT_A / 100;
				values[3] = rec.EFW_2_LEFT_I / 10000;
				values[4] = rec.EFW_2_LEFT_ycg;
				data.Tables["Results2"].Rows.Add(values);
			}
		}

		/// <summary>
		/// Captions for the section geometry tables; the reinforcement captions run in the same
		/// position-then-area pairs, AS1, AS2, AT1, AT2 and finally AS3, that CreateReinfData
		/// writes after its key.
		/// </summary>
		private void CreateSectionsDataLabels(DataSet data)
		{
			object[] values = new object[15];

			values[0] = localRcManager.GetString("ID_SECTION") + ":";
			values[1] = localRcManager.GetString("ID_CONCRETE");
			values[2] = localRcManager.GetString("ID_CONCRETE_THICKNESS");
			values[3] = localRcManager.GetString("ID_REINF_POS_AS1");
			values[4] = localRcManager.GetString("ID_REINF_AS1");
			values[5] = localRcManager.GetString("ID_REINF_POS_AS2");
			values[6] = localRcManager.GetString("ID_REINF_AS2");
			values[7] = localRcManager.GetString("ID_REINF_POS_AT1");
			values[8] = localRcManager.GetString("ID_REINF_AT1");
			values[9] = localRcManager.GetString("ID_REINF_POS_AT2");
			values[10] = localRcManager.GetString("ID_REINF_AT2");
			values[11] = localRcManager.GetString("ID_REINF");
			values[12] = localRcManager.GetString("ID_CONCRETE_COVER_THICKNESS");
			values[13] = localRcManager.GetString("ID_REINF_POS_AS3");
			values[14] = localRcManager.GetString("ID_REINF_AS3");

			data.Tables["DataLabels"].Rows.Add(values);
		}

		/// <summary>
		/// Nine captions; entries 1 to 8 line up with the eight sheet values CreateIronSheetData
		/// writes after its key.
		/// </summary>
		private void IronSheetDataLabels(DataSet data)
		{
			object[] values = new object[9];

			values[0] = localRcManager.GetString("ID_IRON_SHEET_DIMS");
			values[1] = localRcManager.GetString("ID_SEC_H") + ":";
			values[2] = localRcManager.GetString("ID_SEC_TW") + ":";
			values[3] = localRcManager.GetString("ID_IRON_SHEET_BWC");
			values[4] = localRcManager.GetString("ID_IRON_SHEET_BWE");
			values[5] = localRcManager.GetString("ID_IRON_SHEET_T");
			values[6] = localRcManager.GetString("ID_IRON_SHEET_A");
			values[7] = localRcManager.GetString("ID_IRON_SHEET_Iy");
			values[8] = localRcManager.GetString("ID_IRON_SHEET_zG");

			data.Tables["IronSheetDataLabels"].Rows.Add(values);
		}

		/// <summary>
		/// id is the region index from CreateSectionsGeometry, which links these rows to the
		/// section row with the same key.
		/// </summary>
		private void CreateConcreteData(DataSet data, SectionType sec, int id)
		{
			object[] values = new object[3];

			values[0] = id;
			values[1] = sec.ConcreteHeight;
			values[2] = sec.hf;

			data.Tables["ConcreteData"].Rows.Add(values);
		}

		private void CreateIronSheetData(DataSet data, SectionType sec, int id)
		{
			object[] values = new object[9];

			values[0] = id;
			values[1] = sec.ISheet_H;
			values[2] = sec.ISheet_tw;
			values[3] = sec.ISheet_bwc;
			values[4] = sec.ISheet_bwe;
			values[5] = sec.ISheet_t;
			values[6] = sec.ISheet_Aeff;
			values[7] = sec.ISheet_Iy_eff;
			values[8] = sec.ISheet_zG_eff;
            
			data.Tables["IronSheetData"].Rows.Add(values);
		}

		/// <summary>
		/// Writes the reinforcement values as five position and area pairs in the order of the
		/// captions from CreateSectionsDataLabels.
		/// </summary>
		private void CreateReinfData(DataSet data, SectionType sec, int id)
		{
			object[] values = new object[11];

			values[0] = id;
			values[1] = sec.Armature1Pos;
			values[2] = sec.ArmatureAs1;
			values[3] = sec.Armature2Pos;
			values[4] = sec.ArmatureAs2;
			values[5] = sec.ArmatureT1Pos;
			values[6] = sec.ArmatureAt1;
			values[7] = sec.ArmatureT2Pos;
			values[8] = sec.ArmatureAt2;
			values[9] = sec.Armature3Pos;
			values[10] = sec.ArmatureAs3;
			data.Tables["ReinfData"].Rows.Add(values);
		}

		/// <summary>
		/// Any method other than the two named values is reported with the sheet text.
		/// </summary>
		private string GetConstructionMethod(CONSTRUCTION_METHOD method)
		{
			string cMethod = "";
			switch (method)
			{
				case CONSTRUCTION_METHOD.TRADITIONAL:
					cMethod = localRcManager.GetString("ID_TRADITIONAL");
					break;
				case CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE:
					cMethod = localRcManager.GetString("ID_PREFAB_CONCRETE_BASE");
					break;
				default:
					cMethod = localRcManager.GetString("ID_IRON_SHEET");
					break;
			}
			return cMethod;
		}

		/// <summary>
		/// Only LONGITUDINAL has its own text; every other orientation reads as transversal.
		/// </summary>
		private string GetIronSheetOrienation(ORIENTATION orient)
		{
			string iOrient = "";
			switch (orient)
			{
				case ORIENTATION.LONGITUDINAL:
					iOrient = publicRcManager.GetString("NAME_LONGITUDINAL");
					break;
				default:
					iOrient = localRcManager.GetString("NAME_TRANSVERSAL");
					break;
			}
			return iOrient;
		}

		/// <summary>
		/// Only ON_EACH_STIFFENER has its own text; every other value reads as every other
		/// stiffener.
		/// </summary>
		private string GetSlabIronSheetConnection(BEAM_AND_IRON_SHEET_CONNECTION conn)
		{
			string slabIronConn = "";
			switch (conn)
			{
				case BEAM_AND_IRON_SHEET_CONNECTION.ON_EACH_STIFFENER:
					slabIronConn = publicRcManager.GetString("NAME_EVERY_STIFFENER");
					break;                
				default:
					slabIronConn = localRcManager.GetString("NAME_EVERY_OTHER_STIFFENER");
					break;
			}
			return slabIronConn;
		}

		/// <summary>
		/// Only DIRECT has its own text; every other value reads as welded through the sheet.
		/// </summary>
		private string GetConnectorAndSlabWelding(CONNECTOR_AND_BEAM_WELDING conn)
		{
			string conConn = "";
			switch (conn)
			{
				case CONNECTOR_AND_BEAM_WELDING.DIRECT:
					conConn = publicRcManager.GetString("NAME_DIRECT");
					break;
				default:
					conConn = localRcManager.GetString("NAME_THROUGH_IRON_SHEET");
					break;
			}
			return conConn;
		}

		/// <summary>
		/// Only the first continuity value has its own text; every other value gets the second one.
		/// </summary>
		private string GetSheetContiniuity(IRON_SHEET_CONTINUITY cont)
		{
			string sheetCon = "";
			switch (cont)
			{
				case IRON_SHEET_CONTINUITY.SIMPLY_SUPPORTED_OR_CONTINUOUS_OVER_TWO_OPENINGS:
					sheetCon = publicRcManager.GetString("NAME_SSOCOTO");
					break;                
				default:
					sheetCon = publicRcManager.GetString("NAME_COTOMO");
					break;
			}
			return sheetCon;
		}

		/// <summary>
		/// index1 numbers loads data and combinations data from 1 when shown, in the order
		/// CreateContentLoads uses.
		/// </summary>
		private void CreateLoads(EC4XtraReport report, int index)
		{
			int index1 = 1;
			if(ReportVisibility.LoadVisibility.ShowLoadsData)
			{
				CreateLoadsData(report, index, index1);		
				index1++;
			}
			if (ReportVisibility.LoadVisibility.ShowCombinationsData)
			{
				CreateCombinationsData(report, index, index1);
				index1++;
			}
		}

		/// <summary>
		/// The loading case index i, counted from 0, is the key shared by the case row and all its
		/// load rows. The data rows are written before the header and caption rows, so those tables
		/// hold the rows in that order.
		/// </summary>
		private void CreateLoadsData(EC4XtraReport report, int index, int index1)
		{
			LoadsDataReport loadsDataReport = report.GetLoadsDataSubReport().ReportSource as LoadsDataReport;
			DataSet data = (DataSet)loadsDataReport.DataSource;

			object[] values = new object[4];
			int i;
			for (i = 0; i < Slab.LoadingCases.NumberOfChildren; i++)
			{
				LoadingCase loadingCase = (LoadingCase)Slab.LoadingCases[i];
				values[0] = i;
				values[1] = loadingCase.Name;
				values[2] = GetLoadType(loadingCase.LoadType);
				values[3] = GetLoadPhase(loadingCase.LoadApplicationPhase);
				data.Tables["Data"].Rows.Add(values);

				CreateConcentratesLoads(data, loadingCase, i);
				CreateDistributedLoads(data, loadingCase, i);
				CreateTransLinearLoads(data, loadingCase, i);
				CreateLongLinearLoads(data, loadingCase, i);
				CreateConcentratesMoments(data, loadingCase, i);
			}


			values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + localRcManager.GetString("ID_LOADS_DATA");
			values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);
			CreateTableHeaders(data);

			values = new object[3];
			values[0] = localRcManager.GetString("ID_LOAD_CASE_NAME");
			values[1] = localRcManager.GetString("ID_LOAD_CASE_TYPE");
			values[2] = localRcManager.GetString("ID_LOAD_APP_PHASE");
			data.Tables["DataLabels"].Rows.Add(values);
		}

		/// <summary>
		/// One caption row per load table; a few column captions are fixed text instead of
		/// resources, so they stay the same in every language.
		/// </summary>
		private void CreateTableHeaders(DataSet data)
		{
			object[] values = new object[6];
			values[0] = localRcManager.GetString("ID_CONCENTRATED_LOADS");
			values[1] = localRcManager.GetString("ID_NAME");
			values[2] = localRcManager.GetString("ID_POSITION");
			values[3] = localRcManager.GetString("ID_FORCE");
			values[4] = localRcManager.GetString("ID_B_CON_LONG");
			values[5] = localRcManager.GetString("ID_B_CON_TRANS");
			data.Tables["ConcentratedHeaders"].Rows.Add(values);

			values = new object[6];
			values[0] = localRcManager.GetString("ID_DISTRIBUTED_LOADS");
			values[1] = localRcManager.GetString("ID_NAME");
			values[2] = localRcManager.GetString("ID_POSITION_A");
			values[3] = localRcManager.GetString("ID_POSITION_B");
			values[4] = localRcManager.GetString("ID_DIST_FORCE_A");
			values[5] = localRcManager.GetString("ID_DIST_FORCE_B");
			data.Tables["DistributedHeaders"].Rows.Add(values);

			values = new object[6];
			values[0] = localRcManager.GetString("MSG_UDL_PERPENDICULAR");
			values[1] = localRcManager.GetString("ID_NAME");
			values[2] = localRcManager.GetString("ID_POSITION");
			values[3] = localRcManager.GetString("ID_FORCE");
			values[4] = "b(con.long)";
			values[5] = "b(con.trans)";
			data.Tables["TransLinearHeaders"].Rows.Add(values);

			values = new object[6];
			values[0] = localRcManager.GetString("MSG_UDL_PARALLEL");
			values[1] = localRcManager.GetString("ID_NAME");
			values[2] = localRcManager.GetString("ID_POSITION_A");
			values[3] = localRcManager.GetString("ID_POSITION_B");
			values[4] = localRcManager.GetString("ID_FORCE");
			values[5] = "b(con.trans)";
			data.Tables["LongLinearHeaders"].Rows.Add(values);

			values = new object[4];
			values[0] = localRcManager.GetString("ID_CONCENTRATED_MOMENT_Z");
			values[1] = localRcManager.GetString("ID_NAME");
			values[2] = localRcManager.GetString("ID_POSITION");
			values[3] = localRcManager.GetString("ID_MOMENT_Z");
			data.Tables["ConcentratedMomentsHeaders"].Rows.Add(values);
		}

		/// <summary>
		/// Position, intensity and both contact widths are divided by 1000. Example: an intensity
		/// of 15000 at position 2000 appears as 15 at 2.
		/// </summary>
		private void CreateConcentratesLoads(DataSet data, LoadingCase lc, int id)
		{
			object[] values = new object[6];
			
			for (int i = 0; i < lc.Concentrated.NumberOfChildren; i++)
			{
				ConcentratedLoad load = (ConcentratedLoad)lc.Concentrated[i];
				values[0] = id;
				values[1] = load.Name;
				values[2] = load.Position.X/1000;
				values[3] = load.Intensity/1000;
				values[4] = load.b_con_long/1000;
				values[5] = load.b_con_trans/1000;
				data.Tables["Concentrated"].Rows.Add(values);
			}
		}

		/// <summary>
		/// The end position is the start plus Length, divided by 1000, while the two intensities
		/// are multiplied by 1000. Example: X 1000 with Length 3000 gives 1 to 4.
		/// </summary>
		private void CreateDistributedLoads(DataSet data, LoadingCase lc, int id)
		{
			object[] values = new object[6];

			for (int i = 0; i < lc.Distributed.NumberOfChildren; i++)
			{
				DistributedLoad load = (DistributedLoad)lc.Distributed[i];
				values[0] = id;
				values[1] = load.Name;
				values[2] = load.Position.X/1000;
				values[3] = (load.Position.X + load.Length)/1000;
				values[4] = load.Height1 * 1000;
				values[5] = load.Height2 * 1000;
				data.Tables["Distributed"].Rows.Add(values);
			}
		}

		/// <summary>
		/// The moment is divided by 1000000, so 2500000 becomes 2.5.
		/// </summary>
		private void CreateConcentratesMoments(DataSet data, LoadingCase lc, int id)
		{
			object[] values = new object[4];

			for (int i = 0; i < lc.MomentZ.NumberOfChildren; i++)
			{
				MomentZ load = (MomentZ)lc.MomentZ[i];
				values[0] = id;
				values[1] = load.Name;
				values[2] = load.Position.X / 1000;
				values[3] = load.Moment/1000000;
				data.Tables["ConcentratedMoments"].Rows.Add(values);
			}
		}

		private void CreateTransLinearLoads(DataSet data, LoadingCase lc, int id)
		{
			object[] values = new object[6];

			for (int i = 0; i < lc.TransLinear.NumberOfChildren; i++)
			{
				TransLinearLoad load = (TransLinearLoad)lc.TransLinear[i];
				values[0] = id;
				values[1] = load.Name;
				values[2] = load.Position.X/1000;
				values[3] = load.Height/1000;
				values[4] = load.b_con_long/1000;
				values[5] = load.b_con_trans/1000;
				data.Tables["TransLinear"].Rows.Add(values);
			}
		}

		/// <summary>
		/// The end position is the start plus b_con_long, divided by 1000; b_con_long has no column
		/// of its own here, unlike in the transverse line loads.
		/// </summary>
		private void CreateLongLinearLoads(DataSet data, LoadingCase lc, int id)
		{
			object[] values = new object[6];

			for (int i = 0; i < lc.LongLinear.NumberOfChildren; i++)
			{
				LongLinearLoad load = (LongLinearLoad)lc.LongLinear[i];
				values[0] = id;
				values[1] = load.Name;
				values[2] = load.Position.X/1000;
				values[3] = (load.Position.X + load.b_con_long)/1000;
				values[4] = load.Height/1000;
				values[5] = load.b_con_trans/1000;
				data.Tables["LongLinear"].Rows.Add(values);
			}
		}

		/// <summary>
		/// A load type without a case here yields an empty string rather than an exception.
		/// </summary>
		private string GetLoadType(LOAD_TYPE lt)
		{
			string type = "";
			switch (lt)
			{
				case LOAD_TYPE.A:
					type = publicRcManager.GetString("NAME_LOAD_TYPE_A");
					break;
				case LOAD_TYPE.G:
					type = publicRcManager.GetString("NAME_LOAD_TYPE_G");
					break;
				case LOAD_TYPE.Q:
					type = publicRcManager.GetString("NAME_LOAD_TYPE_Q");
					break;
				case LOAD_TYPE.S:
					type = publicRcManager.GetString("NAME_LOAD_TYPE_S");
					break;
				case LOAD_TYPE.Qser:
					type = publicRcManager.GetString("NAME_LOAD_TYPE_QSER");
					break;
				case LOAD_TYPE.W:
					type = publicRcManager.GetString("NAME_LOAD_TYPE_W");
					break;
				case LOAD_TYPE.Sn:
					type = publicRcManager.GetString("NAME_LOAD_TYPE_SN");
					break;
				case LOAD_TYPE.T:
					type = publicRcManager.GetString("NAME_LOAD_TYPE_T");
					break;
			}
			return type;
		}

		/// <summary>
		/// Every phase except BEFORE_CONCRETE_APPLICATION is reported as after concrete
		/// application.
		/// </summary>
		private string GetLoadPhase(LOAD_APPLICATION_PHASE lp)
		{
			string phase;
			switch (lp)
			{
				case LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION:
					phase = publicRcManager.GetString("NAME_BEFORE_CONCRETE_APPLICATION");
					break;               
				default:
					phase = publicRcManager.GetString("NAME_AFTER_CONCRETE_APPLICATION");
					break;
			}
			return phase;
		}

		/// <summary>
		/// Passes 1 and 2 as third-level numbers, the same values CreateContentLoads writes for the
		/// SLS and ULS entries.
		/// </summary>
		private void CreateCombinationsData(EC4XtraReport report, int index, int index1)
		{
			CombinationsDataReport combinationsDataReport = report.GetCombinationDataSubReport().ReportSource as CombinationsDataReport;
			DataSet data = (DataSet)combinationsDataReport.DataSource;

			object[] values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + localRcManager.GetString("ID_COMBINATIONS_DATA");
			values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			CreateCombinationsSLS(combinationsDataReport, index, index1, 1);
			CreateCombinationsULS(combinationsDataReport, index, index1, 2);
		}

		/// <summary>
		/// Numbers the combinations from 1, with the expanded factor formula in column 1 and the
		/// stored name in column 2; the header joins the numbers by plain string concatenation.
		/// </summary>
		private void CreateCombinationsSLS(CombinationsDataReport report, int index, int index1, int index2)
		{
			CombinationsSLSReport rptDoc = report.GetCombSLSSubReport().ReportSource as CombinationsSLSReport;
			DataSet data = (DataSet)rptDoc.DataSource;

			object[] values = new object[3];
			int i;
			for (i = 0; i < Slab.SLSCombinations.NumberOfChildren; i++)
			{
				Combination combination = (Combination)Slab.SLSCombinations[i];
				values[0] = i+1;
				values[1] = GetCombinationName(combination);
				values[2] = combination.Name;
				data.Tables["Data"].Rows.Add(values);
			}

			values = new object[1];
			string buffer = index + "." + index1 + "." + index2 + "." + localRcManager.GetString("ID_COMBINATIONS_SLS");
			values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			values = new object[3];
			values[0] = localRcManager.GetString("ID_NO");
			values[1] = localRcManager.GetString("ID_COMBINATIONS_NAME");
			values[2] = localRcManager.GetString("ID_COMBINATIONS_DESCRIPTION");
			data.Tables["TableHeader"].Rows.Add(values);
		}

		private void CreateCombinationsULS(CombinationsDataReport report, int index, int index1, int index2)
		{
			CombinationsULSReport rptDoc = report.GetCombULSSubReport().ReportSource as CombinationsULSReport;
			DataSet data = (DataSet)rptDoc.DataSource;

			object[] values = new object[3];

			int i;
			for (i = 0; i < Slab.ULSCombinations.NumberOfChildren; i++)
			{
				Combination combination = (Combination)Slab.ULSCombinations[i];
				values[0] = i+1;
				values[1] = GetCombinationName((Combination)Slab.ULSCombinations[i]);
				values[2] = combination.Name;
				data.Tables["Data"].Rows.Add(values);
			}

			values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + index2.ToString() + "." + localRcManager.GetString("ID_COMBINATIONS_ULS");
			values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			values = new object[3];
			values[0] = localRcManager.GetString("ID_NO");
			values[1] = localRcManager.GetString("ID_COMBINATIONS_NAME");
			values[2] = localRcManager.GetString("ID_COMBINATIONS_DESCRIPTION");
			data.Tables["TableHeader"].Rows.Add(values);
		}

		/// <summary>
		/// Joins every nonzero factor with its load name as factor*name, separated by " + ".
		/// Factors are rounded to four decimals first, so one smaller than 0.00005 in size becomes
		/// 0 and drops out. Example: rows (G, 1.35), (Q, 1.5), (W, 0) give "1.35*G + 1.5*Q".
		/// Numbers are formatted in the current culture, and a combination with no nonzero factor
		/// returns an empty string.
		/// </summary>
		private string GetCombinationName(Combination comb)
		{
			string str = "";
			for (int i = 0; i < comb.CombinationTable.Rows.Count; i++)
			{
				string combName = (string)comb.CombinationTable.Rows[i].ItemArray[0];
				// Column 0 must hold a string and column 1 a boxed double; any other type makes
				// the cast throw InvalidCastException.
				double multiplayer = System.Math.Round((double)comb.CombinationTable.Rows[i].ItemArray[1], 4);

				if (multiplayer != 0)
				{
					if (str == "")
					{
						str = $"{multiplayer}*{combName}";
					}
					else
					{
						string tmp = $" + {multiplayer}*{combName}";
						str = str + tmp;
					}
				}
			}
			return str;
		}

		/// <summary>
		/// index1 numbers the ULS and SLS subsections from 1 in the same order
		/// CreateContentCheckResults uses.
		/// </summary>
		private void CreateCheckResults(EC4XtraReport report, int index)
		{
			int index1 = 1;
			if (ReportVisibility.CheckResultVisibility.ShowChecksULS)
			{
				CreateCheckULS(report, index, index1);
				index1++;
			}
			if (ReportVisibility.CheckResultVisibility.ShowChecksSLS)
			{
				CreateCheckSLS(report, index, index1);
				index1++;
			}
		}

		/// <summary>
		/// Writes the ULS heading and then six check tables numbered 1 to 6 in the order of these
		/// calls; CreateContentCheckResults lists them in the same order.
		/// </summary>
		private void CreateCheckULS(EC4XtraReport report, int index, int index1)
		{
			CheckULSReport checkULSReport = report.GetCheckULSSubReport().ReportSource as CheckULSReport;
			
			DataSet data= (DataSet)checkULSReport.DataSource;

			object[] values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + localRcManager.GetString("ID_CHECKS_ULS");
			values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			CreateChecksBendingAndShear(checkULSReport, index, index1, 1);
			CreateChecksPunchingShear(checkULSReport, index, index1, 2);
			CreateChecksFire(checkULSReport, index, index1, 3);
			CreateChecksLonShear(checkULSReport, index, index1, 4);
			CreateChecksRFy(checkULSReport, index, index1, 5);
			CreateChecksInteractionRFy_M(checkULSReport, index, index1, 6);
		}

		/// <summary>
		/// Copies only rows that name a combination; rows with an empty Combination are left out.
		/// The name is looked up by exact, case-sensitive match among the slab's ULS combinations,
		/// and a name with no match leaves the formula column empty. Coordinate must hold a boxed
		/// double, or the cast throws InvalidCastException.
		/// </summary>
		private void CreateChecksLonShear(CheckULSReport report, int index, int index1, int index2)
		{
			CheckLonShearReport rptDoc = report.GetLonShear_Rpt().ReportSource as CheckLonShearReport;
			DataSet data = (DataSet)rptDoc.DataSource;

			object[] values = new object[3];
			for (int i = 0; i < m_tblLonShear.Rows.Count; i++)
			{
                Leaf_Children.Combination comb = null;
                if (m_tblLonShear.Rows[i]["Combination"].ToString() != "")
                {
                    for (int j = 0; j < Slab.ULSCombinations.NumberOfChildren; j++)
                    {
                        if (m_tblLonShear.Rows[i]["Combination"].ToString() == Slab.ULSCombinations[j].Name)
                        {
                            comb = (Leaf_Children.Combination)Slab.ULSCombinations[j];
                            break;
                        }
                    }

                    // The coordinate, in mm, is divided by 1000, the same scaling used for
                    // positions elsewhere in this report.
                    values[0] = (double)m_tblLonShear.Rows[i]["Coordinate"] / 1000;
                    values[1] = m_tblLonShear.Rows[i]["Ratio"];
                    values[2] = comb != null ? GetCombinationName(comb) : "";
                    data.Tables["Data"].Rows.Add(values);
                }
                    
            }
            
            values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + index2.ToString() + "." + localRcManager.GetString("ID_CHECKS_LONSHEAR");
            values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			// The last caption is assigned first but still lands in column 3; the array position,
			// not the order of assignment, decides the column.
			values = new object[4];
			values[3] = localRcManager.GetString("ID_CHECKS_BEN_SHEAR_LATER_TABLE_HEADER");
			values[0] = localRcManager.GetString("ID_POSITION");
			values[1] = localRcManager.GetString("ID_RATIO");
			values[2] = localRcManager.GetString("ID_COMBINATION");
			data.Tables["TableHeader"].Rows.Add(values);
		}

		/// <summary>
		/// Copies Section, Result and Time of every row unchanged; unlike the other ULS tables
		/// there is no combination lookup and no row is left out.
		/// </summary>
		private void CreateChecksFire(CheckULSReport report, int index, int index1, int index2)
		{
			CheckFireReport rptDoc = report.GetFire_Rpt().ReportSource as CheckFireReport;
			DataSet data = (DataSet)rptDoc.DataSource;

			object[] values = new object[3];
			int i;
			for (i = 0; i < m_tblFire.Rows.Count; i++)
			{
				values[0] = m_tblFire.Rows[i]["Section"];
				values[1] = m_tblFire.Rows[i]["Result"];
				values[2] = m_tblFire.Rows[i]["Time"];
				data.Tables["Data"].Rows.Add(values);
			}

			values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + index2.ToString() + "." + localRcManager.GetString("ID_CHECKS_FIRE");
			values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			values = new object[4];
			values[3] = localRcManager.GetString("ID_CHECKS_FIRE_TABLE_HEADER");
			values[0] = localRcManager.GetString("ID_SECTION");
			values[1] = localRcManager.GetString("ID_CRITER");
			values[2] = localRcManager.GetString("ID_TIME");
			data.Tables["TableHeader"].Rows.Add(values);
		}

		/// <summary>
		/// Same filtering, lookup and scaling as the longitudinal shear table, applied to m_tblRFy,
		/// which comes from BeforeAddingForLANREVAN rather than from AddSlabToReport.
		/// </summary>
		private void CreateChecksRFy(CheckULSReport report, int index, int index1, int index2)
		{
			CheckRFyReport rptDoc = report.GetRFY_Rpt().ReportSource as CheckRFyReport;
			DataSet data = (DataSet)rptDoc.DataSource;

			object[] values = new object[3];
			for (int i = 0; i < m_tblRFy.Rows.Count; i++)
			{
                Leaf_Children.Combination comb = null;
                if (m_tblRFy.Rows[i]["Combination"].ToString() != "")
                {
                    for (int j = 0; j < Slab.ULSCombinations.NumberOfChildren; j++)
                    {
                        if (m_tblRFy.Rows[i]["Combination"].ToString() == Slab.ULSCombinations[j].Name)
                        {
                            comb = (Leaf_Children.Combination)Slab.ULSCombinations[j];
                            break;
                        }
                    }
                    values[0] = (double)m_tblRFy.Rows[i]["Coordinate"] / 1000;
                    values[1] = m_tblRFy.Rows[i]["Ratio"];
                    values[2] = comb != null ? GetCombinationName(comb) : "";
                    data.Tables["Data"].Rows.Add(values);
                }
                                
            }

            values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + index2.ToString() + "." + localRcManager.GetString("ID_CHECKS_RFY");
            values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			values = new object[4];
			values[3] = localRcManager.GetString("ID_CHECKS_BEN_SHEAR_LATER_TABLE_HEADER");
			values[0] = localRcManager.GetString("ID_POSITION");
			values[1] = localRcManager.GetString("ID_RATIO");
			values[2] = localRcManager.GetString("ID_COMBINATION");
			data.Tables["TableHeader"].Rows.Add(values);
		}

		/// <summary>
		/// Same filtering, lookup and scaling again, on m_tblInterRFyM, which also comes from
		/// BeforeAddingForLANREVAN.
		/// </summary>
		private void CreateChecksInteractionRFy_M(CheckULSReport report, int index, int index1, int index2)
		{
			CheckRFyandMomReport rptDoc = report.GetInterRFYM_Rpt().ReportSource as CheckRFyandMomReport;
			DataSet data = (DataSet)rptDoc.DataSource;

			object[] values = new object[3];
			for (int i = 0; i < m_tblInterRFyM.Rows.Count; i++)
			{
                Leaf_Children.Combination comb = null;
                if (m_tblInterRFyM.Rows[i]["Combination"].ToString() != "")
                {
                    for (int j = 0; j < Slab.ULSCombinations.NumberOfChildren; j++)
                    {
                        if (m_tblInterRFyM.Rows[i]["Combination"].ToString() == Slab.ULSCombinations[j].Name)
                        {
                            comb = (Leaf_Children.Combination)Slab.ULSCombinations[j];
                            break;
                        }
                    }

                    values[0] = (double)m_tblInterRFyM.Rows[i]["Coordinate"] / 1000;
                    values[1] = m_tblInterRFyM.Rows[i]["Ratio"];
                    values[2] = comb != null ? GetCombinationName(comb) : "";
                    data.Tables["Data"].Rows.Add(values);
                }
                    
            }

            values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + index2.ToString() + "." + localRcManager.GetString("ID_CHECKS_INTER_RFYM");
            values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			values = new object[4];
			values[3] = localRcManager.GetString("ID_CHECKS_BEN_SHEAR_LATER_TABLE_HEADER");
			values[0] = localRcManager.GetString("ID_POSITION");
			values[1] = localRcManager.GetString("ID_RATIO");
			values[2] = localRcManager.GetString("ID_COMBINATION");
			data.Tables["TableHeader"].Rows.Add(values);

		}

		/// <summary>
		/// Copies coordinate, Kappa and Delta for rows that name a combination, with the coordinate
		/// divided by 1000 and the combination expanded into its factor formula.
		/// </summary>
		private void CreateChecksBendingAndShear(CheckULSReport report, int index, int index1, int index2)
		{
			CheckBendingAndShearReport rptDoc = report.GetBendingAndShearSubReport().ReportSource as CheckBendingAndShearReport;
			DataSet data = (DataSet)rptDoc.DataSource;

			object[] values = new object[4];
			// Rows with no combination name are skipped.
			for (int i = 0; i < m_bending_and_shear.Rows.Count; i++)
			{
                Leaf_Children.Combination comb = null;
                if (m_bending_and_shear.Rows[i]["Combination"].ToString() != "")
                {
                    for (int j = 0; j < Slab.ULSCombinations.NumberOfChildren; j++)
                    {
                        if (m_bending_and_shear.Rows[i]["Combination"].ToString() == Slab.ULSCombinations[j].Name)
                        {
                            comb = (Leaf_Children.Combination)Slab.ULSCombinations[j];
                            break;
                        }
                    }
                    values[0] = (double)m_bending_and_shear.Rows[i]["Coordinate"] / 1000;
                    values[1] = m_bending_and_shear.Rows[i]["Kappa"];
                    values[2] = m_bending_and_shear.Rows[i]["Delta"];
                    values[3] = GetCombinationName(comb);
                    data.Tables["Data"].Rows.Add(values);
                }
                    
            }

            values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + index2.ToString() + "." + localRcManager.GetString("ID_CHECKS_BEND_SHEAR");
            values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			values = new object[5];
			values[0] = localRcManager.GetString("ID_CHECKS_BEN_SHEAR_LATER_TABLE_HEADER");
			values[1] = localRcManager.GetString("ID_POSITION");
			values[2] = localRcManager.GetString("ID_BENDING");
			values[3] = localRcManager.GetString("ID_SHEAR");
			values[4] = localRcManager.GetString("ID_COMBINATION");
			data.Tables["TableHeader"].Rows.Add(values);

		}

		/// <summary>
		/// Every row is copied, including those with no combination name; a name with no match
		/// among the ULS combinations leaves the formula column empty. Result is written as text
		/// through ToString.
		/// </summary>
		private void CreateChecksPunchingShear(CheckULSReport report, int index, int index1, int index2)
		{
			CheckPunchingShearReport rptDoc = report.GetPunchingShearSubReport().ReportSource as CheckPunchingShearReport;
			DataSet data = (DataSet)rptDoc.DataSource;

			object[] values = new object[2];
			for (int i = 0; i < m_PunchingShearCheckResults.Rows.Count; i++)
			{
				Leaf_Children.Combination comb = null;
				for (int j = 0; j < Slab.ULSCombinations.NumberOfChildren; j++)
				{
					if (m_PunchingShearCheckResults.Rows[i]["Combination"].ToString() == Slab.ULSCombinations[j].Name)
					{
						comb = (Leaf_Children.Combination)Slab.ULSCombinations[j];
						break;
					}
				}
                values[0] = m_PunchingShearCheckResults.Rows[i]["Result"].ToString();
				values[1] = comb != null ? GetCombinationName(comb) : "";
				data.Tables["Data"].Rows.Add(values);
			}

			values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + index2.ToString() + "." + localRcManager.GetString("ID_CHECKS_PUNCHING_SHEAR");
			values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			values = new object[2];
			values[0] = localRcManager.GetString("ID_RESULT");
			values[1] = localRcManager.GetString("ID_COMBINATION");
			data.Tables["TableHeader"].Rows.Add(values);
		}

        /// <summary>
        /// Writes the SLS heading and then the armature and deformation tables as subsections 1 and
        /// 2, the numbers CreateContentCheckResults uses.
        /// </summary>
        private void CreateCheckSLS(EC4XtraReport report, int index, int index1)
		{
			CheckSLSReport sls_report = report.GetCheckSLSSubReport().ReportSource as CheckSLSReport;
			DataSet data = (DataSet)sls_report.DataSource;

			object[] values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + localRcManager.GetString("ID_CHECKS_SLS");
			values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			CreateChecksArmature(sls_report, index, index1, 1);
			CreateDeformationLimitsChecks(sls_report, index, index1, 2);
		}

		/// <summary>
		/// Lists each distinct section once, keyed by z, a count of distinct sections from 0,
		/// unlike the region-index keys of the geometry table. Example: section IDs A, B, A and C
		/// give keys 0, 1 and 2. The key also picks the row of m_Sections_Armature_CheckResults, so
		/// that table needs one row per distinct section in order of first appearance.
		/// </summary>
		private void CreateChecksArmature(CheckSLSReport report, int index, int index1, int index2)
		{
			CheckArmatureReport rptDoc = report.GetArmatureSubReport().ReportSource as CheckArmatureReport;
			DataSet data = (DataSet)rptDoc.DataSource;

			object[] values = new object[1];
			string buffer = index.ToString() + "." + index1.ToString() + "." + index2.ToString() + "." + localRcManager.GetString("ID_ARMATURE_CHECK");
			values[0] = buffer;
			data.Tables["Header"].Rows.Add(values);

			CreateArmatureDataLabels(data);

			values = new object[2];
			ArrayList added = new ArrayList();
            int z = 0;
			for (int i = 0; i < Slab.SectionRegions.NumberOfChildren; i++)
			{
				SectionRegion secReg = (SectionRegion)Slab.SectionRegions[i];
				SectionType sec = (SectionType)Construction.Sections[secReg.Section_ID];
				if (!added.Contains(secReg.Section_ID))
				{
					added.Add(secReg.Section_ID);
					values[0] = z;
					values[1] = sec.ID;
					data.Tables["Data"].Rows.Add(values);

					CreateArmatureData(data, sec, z);
                    z++;
				}
			}
		}

		/// <summary>
		/// Copies every envelope row; the combination column is taken as stored text, not expanded
		/// through GetCombinationName. The header row holds both the x.y.2 heading and the x.y.2.1
		/// note listed in the contents.
		/// </summary>
		private void CreateDeformationLimitsChecks(CheckSLSReport report, int index, int index1, int index2)
		{
			CheckDeformationLimit rptDoc = report.GetDeformLimitSubReport().ReportSource as CheckDeformationLimit;
			DataSet data = (DataSet)rptDoc.DataSource;

			object[] values = new object[3];
			for (int i = 0; i < m_Def_Lim_Envelope.Rows.Count; i++)
			{
				values[0] = (double)m_Def_Lim_Envelope.Rows[i]["Coordinate"] / 1000;
				values[1] = m_Def_Lim_Envelope.Rows[i]["Envelope"];
				values[2] = m_Def_Lim_Envelope.Rows[i]["Combination"].ToString();
				data.Tables["Data"].Rows.Add(values);
			}

			values = new object[2];
			string buffer = index.ToString() + "." + index1.ToString() + "." + index2.ToString() + "." + localRcManager.GetString("ID_DEFORMATION_LIMIT_CHECK");
			string buffer1 = index.ToString() + "." + index1.ToString() + "." + index2.ToString() + ".1." + localRcManager.GetString("ID_DEFORMATION_NOTE");
			values[0] = buffer;
			values[1] = buffer1;
			data.Tables["Header"].Rows.Add(values);

			values = new object[4];
			values[0] = localRcManager.GetString("ID_ENVELOPE");
			values[1] = localRcManager.GetString("ID_POSITION");
			values[2] = localRcManager.GetString("ID_DEFORMATION_MAX_FACTOR");
			values[3] = localRcManager.GetString("ID_COMBINATION");
			data.Tables["TableHeaders"].Rows.Add(values);
		}

		private void CreateArmatureDataLabels(DataSet data)
		{
			object[] values = new object[1];

			values[0] = localRcManager.GetString("ID_SECTION") + ":";
			data.Tables["DataLabels"].Rows.Add(values);
		}

		/// <summary>
		/// Copies columns 1 to 10 of row id, putting the key in place of column 0; a row index past
		/// the end of the table throws IndexOutOfRangeException.
		/// </summary>
		private void CreateArmatureData(DataSet data, SectionType sec, int id)
		{
			object[] values = new object[11];

			values[0] = id;
			values[1] = m_Sections_Armature_CheckResults.Rows[id][1];
			values[2] = m_Sections_Armature_CheckResults.Rows[id][2];
			values[3] = m_Sections_Armature_CheckResults.Rows[id][3];
			values[4] = m_Sections_Armature_CheckResults.Rows[id][4];
			values[5] = m_Sections_Armature_CheckResults.Rows[id][5];
			values[6] = m_Sections_Armature_CheckResults.Rows[id][6];
			values[7] = m_Sections_Armature_CheckResults.Rows[id][7];
			values[8] = m_Sections_Armature_CheckResults.Rows[id][8];
			values[9] = m_Sections_Armature_CheckResults.Rows[id][9];
			values[10] = m_Sections_Armature_CheckResults.Rows[id][10];

			data.Tables["ArmatureData"].Rows.Add(values);
		}

        #endregion

        /// <summary>
        /// Created by StartReport and shared by all slabs of one report; AddSlabToReport adds
        /// subreports to detailBand and EndReport generates mainReport.
        /// </summary>
        private XtraReport mainReport;
		private DetailBand detailBand;
	}
}
