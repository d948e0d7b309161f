/*
 * Builds the whole slab report in code. InitializeComponent first creates the dataset tables and
 * fills the page header. It then stacks headings, caption/value pairs and section subreports down
 * the Detail band through the shared nextTop cursor, so the call order there is the reading order
 * of the report. The Show methods toggle those controls afterwards. The getters hand out headings,
 * heading names and subreports, so section reports can set bookmark parents and contents links.
 */
using System.Data;
using DevExpress.XtraReports.UI;

namespace EC4_Slab.ReportTool
{
	/// <summary>
	/// The report of one slab. A page header with project, date and file (Header table), the main
	/// label (LabelText/LabelData), then the group headings bound to the GroupHeaders table, each
	/// followed by the subreports of its sections. The section reports hang their bookmarks under
	/// these headings, and the contents link to them by their names.
	/// </summary>
	public class EC4XtraReport : DevExpress.XtraReports.UI.XtraReport
	{
		private DataSet reportDataSet;
		private DataTable Header;
		private DataTable GroupHeaders;
		private DataTable LabelText;
		private DataTable LabelData;
		private PageHeaderBand PageHeader;
		private DetailBand Detail;
		/// <summary>
		/// Running vertical offset in the Detail band, starting at 0. Every Add helper places its
		/// control at this value and then advances it, and InitializeComponent copies the final
		/// value into Detail.Height.
		/// </summary>
		private int nextTop;

		private XRLabel xrlblMainLabel;
		private XRLabel xrlblContents;
		private XRLabel xrlblNotations;
		private XRLabel xrlblTopology;
		private XRLabel xrlblSectionsData;
		private XRLabel xrlblLoads;
		private XRLabel xrlblChecks;

		private Subreport contentsSubReport;
		private Subreport notationSubReport;
		private Subreport supportsSubReport;
		private Subreport compositeSlabDataSubReport;
		private Subreport materialCharaSubReport;
		private Subreport cooperatingWidthSubReport;
		private Subreport sectionGeomSubReport;
		private Subreport sectionPropertiesSubReport;
		private Subreport loadsDataSubReport;
		private Subreport combinationDataSubReport;
		private Subreport checkULSSubReport;
		private Subreport checkSLSSubReport;

		public EC4XtraReport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The tables must exist before any label is made, because NewLabel binds each label to a
		/// table column. Layout trace: seven headings of 33 (231), four label pairs of 25 (100) and
		/// twelve subreports of 50 (600) give a Detail height of 931. The page-header labels start
		/// at x 8 and step by 220, so Project, Date and FileName sit at 8, 228 and 448.
		/// </summary>
		private void InitializeComponent()
		{
			this.reportDataSet = new DataSet("reportDataSet");
			this.Header = this.reportDataSet.Tables.Add("Header");
			this.Header.Columns.Add("Project");
			this.Header.Columns.Add("Date");
			this.Header.Columns.Add("FileName");
			this.GroupHeaders = this.reportDataSet.Tables.Add("GroupHeaders");
			foreach (string c in new string[] { "MainLabel", "Topology", "Contents", "Notations", "SectionsData", "Loads", "Checks" })
				this.GroupHeaders.Columns.Add(c);
			this.LabelText = this.reportDataSet.Tables.Add("LabelText");
			this.LabelData = this.reportDataSet.Tables.Add("LabelData");
			foreach (string c in new string[] { "ProjectName", "ProjectDescription", "EngineerName", "ProjectDate" })
			{
				this.LabelText.Columns.Add(c);
				this.LabelData.Columns.Add(c);
			}

			this.PageHeader = new PageHeaderBand();
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Height = 25;
			int x = 8;
			foreach (DataColumn c in this.Header.Columns)
			{
				XRLabel label = NewLabel("xrlbl" + c.ColumnName, this.Header, c.ColumnName, false);
				label.Location = new System.Drawing.Point(x, 0);
				x += 220;
				this.PageHeader.Controls.Add(label);
			}

			this.Detail = new DetailBand();
			this.Detail.Name = "Detail";

			this.xrlblMainLabel = AddHeading("xrlblMainLabel", "MainLabel");
			foreach (DataColumn c in this.LabelText.Columns)
				AddLabelPair(c.ColumnName);

			this.xrlblContents = AddHeading("xrlblContents", "Contents");
			this.contentsSubReport = AddSection("contentsSubReport", new ContentsReport());
			this.xrlblNotations = AddHeading("xrlblNotations", "Notations");
			this.notationSubReport = AddSection("notationSubReport", new NotationReport());
			this.xrlblTopology = AddHeading("xrlblTopology", "Topology");
			this.supportsSubReport = AddSection("supportsSubReport", new SupportsReport());
			this.compositeSlabDataSubReport = AddSection("compositeSlabDataSubReport", new CompositeSlabDataReport());
			this.materialCharaSubReport = AddSection("materialCharaSubReport", new MaterialCharacteristicsReport());
			this.xrlblSectionsData = AddHeading("xrlblSectionsData", "SectionsData");
			this.cooperatingWidthSubReport = AddSection("cooperatingWidthSubReport", new CooperatingWidthReport());
			this.sectionGeomSubReport = AddSection("sectionGeomSubReport", new SectionGeometryReport());
			this.sectionPropertiesSubReport = AddSection("sectionPropertiesSubReport", new SectionPropertiesReport());
			this.xrlblLoads = AddHeading("xrlblLoads", "Loads");
			this.loadsDataSubReport = AddSection("loadsDataSubReport", new LoadsDataReport());
			this.combinationDataSubReport = AddSection("combinationDataSubReport", new CombinationsDataReport());
			this.xrlblChecks = AddHeading("xrlblChecks", "Checks");
			this.checkULSSubReport = AddSection("checkULSSubReport", new CheckULSReport());
			this.checkSLSSubReport = AddSection("checkSLSSubReport", new CheckSLSReport());
			this.Detail.Height = nextTop;

			this.Bands.AddRange(new Band[] { this.Detail, this.PageHeader });
			this.DataSource = this.reportDataSet;
			this.DataMember = "Header";
			this.Margins = new System.Drawing.Printing.Margins(30, 30, 1, 1);
		}

		private XRLabel NewLabel(string name, DataTable table, string column, bool bold)
		{
			XRLabel label = new XRLabel();
			label.Name = name;
			// Headings are 33 high and plain labels 25, which matches the steps AddHeading and
			// AddLabelPair add to nextTop.
			label.Size = new System.Drawing.Size(617, bold ? 33 : 25);
			if (bold)
				label.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			// Text is bound to a table column rather than set, so all visible wording comes from
			// the dataset.
			label.DataBindings.Add(new XRBinding("Text", table, column, ""));
			return label;
		}

		/// <summary>
		/// Places a bold heading at x 17 and moves the cursor by its 33-unit height. The returned
		/// label is the one the Get...Control and Get...Hyperlink methods later expose.
		/// </summary>
		private XRLabel AddHeading(string name, string column)
		{
			XRLabel label = NewLabel(name, this.GroupHeaders, column, true);
			label.Location = new System.Drawing.Point(17, nextTop);
			nextTop += 33;
			this.Detail.Controls.Add(label);
			return label;
		}

		/// <summary>
		/// A caption from LabelText and its value from LabelData on one line.
		/// </summary>
		private void AddLabelPair(string column)
		{
			// ShowMainLabel finds these controls only by the xrlblText and xrlblData name
			// prefixes, so renaming them leaves the pair visible when the main label is hidden.
			XRLabel caption = NewLabel("xrlblText" + column, this.LabelText, column, false);
			caption.Location = new System.Drawing.Point(17, nextTop);
			// Overrides NewLabel's 617 width. The caption spans 17..217 and the value 217..634, so
			// the two abut and end at a heading's right edge (17 + 617 = 634).
			caption.Size = new System.Drawing.Size(200, 25);
			XRLabel value = NewLabel("xrlblData" + column, this.LabelData, column, false);
			value.Location = new System.Drawing.Point(217, nextTop);
			value.Size = new System.Drawing.Size(417, 25);
			// A pair takes one 25-unit row, so the cursor moves only once for both labels.
			nextTop += 25;
			this.Detail.Controls.Add(caption);
			this.Detail.Controls.Add(value);
		}

		/// <summary>
		/// Reserves a fixed 50 units per subreport at x 8; the content it renders comes from the
		/// section report put in ReportSource.
		/// </summary>
		private Subreport AddSection(string name, XtraReport source)
		{
			Subreport sub = new Subreport();
			sub.Name = name;
			sub.Location = new System.Drawing.Point(8, nextTop);
			sub.ReportSource = source;
			nextTop += 50;
			this.Detail.Controls.Add(sub);
			return sub;
		}

		/// <summary>
		/// The label pairs have no fields of their own, so they are found by scanning
		/// Detail.Controls by name.
		/// </summary>
		public void ShowMainLabel(bool show)
		{
			this.xrlblMainLabel.Visible = show;
			foreach (XRControl c in this.Detail.Controls)
			{
				if (c.Name.StartsWith("xrlblText") || c.Name.StartsWith("xrlblData"))
					c.Visible = show;
			}
		}

		public void ShowContentsGroup(bool show)
		{
			this.xrlblContents.Visible = show;
			this.contentsSubReport.Visible = show;
		}

		public void ShowNotationGroup(bool show)
		{
			this.xrlblNotations.Visible = show;
			this.notationSubReport.Visible = show;
		}

		/// <summary>
		/// A subreport shows only when both the group flag and its own flag are true; turning the
		/// group off hides every subreport in it, whatever its own flag says.
		/// </summary>
		public void ShowTopologyGroup(ReportTool.TopologyVisibility visibility)
		{
			bool show = visibility.ShowTopology;
			this.xrlblTopology.Visible = show;
			this.supportsSubReport.Visible = show && visibility.ShowSupports;
			this.compositeSlabDataSubReport.Visible = show && visibility.ShowCompositeSlabData;
			this.materialCharaSubReport.Visible = show && visibility.ShowMaterialCharacteristics;
		}

		public void ShowSectionsGroup(ReportTool.SectionsVisibility visibility)
		{
			bool show = visibility.ShowSections;
			this.xrlblSectionsData.Visible = show;
			this.cooperatingWidthSubReport.Visible = show && visibility.ShowCooparatingWidth;
			this.sectionGeomSubReport.Visible = show && visibility.ShowSectionGeometry;
			this.sectionPropertiesSubReport.Visible = show && visibility.ShowSectionProperties;
		}

		public void ShowLoadsGroup(ReportTool.LoadsVisibility visibility)
		{
			bool show = visibility.ShowLoads;
			this.xrlblLoads.Visible = show;
			this.loadsDataSubReport.Visible = show && visibility.ShowLoadsData;
			this.combinationDataSubReport.Visible = show && visibility.ShowCombinationsData;
		}

		public void ShowChecksGroup(ReportTool.ChecksVisibility visibility)
		{
			bool show = visibility.ShowChecks;
			this.xrlblChecks.Visible = show;
			this.checkULSSubReport.Visible = show && visibility.ShowChecksULS;
			this.checkSLSSubReport.Visible = show && visibility.ShowChecksSLS;
		}

		/// <summary>
		/// Section reports pass these headings as BookmarkParent; for example,
		/// CooperatingWidthReport.SetBookmarks uses GetSectionsDataControl.
		/// </summary>
		public XRControl GetContentsControl() { return this.xrlblContents; }
		public XRControl GetNotationControl() { return this.xrlblNotations; }
		public XRControl GetTopologyControl() { return this.xrlblTopology; }
		public XRControl GetSectionsDataControl() { return this.xrlblSectionsData; }
		public XRControl GetLoadsControl() { return this.xrlblLoads; }
		public XRControl GetChecksControl() { return this.xrlblChecks; }

		// A contents entry links to the heading of its group by the heading's name.
		public string GetMainLabelHyperlink() { return this.xrlblMainLabel.Name; }
		public string GetContentsHyperlink() { return this.xrlblContents.Name; }
		public string GetNotationsHyperlink() { return this.xrlblNotations.Name; }
		public string GetTopologyHyperlink() { return this.xrlblTopology.Name; }
		public string GetSectionsDataHyperlink() { return this.xrlblSectionsData.Name; }
		public string GetLoadsDataHyperlink() { return this.xrlblLoads.Name; }
		public string GetChecksHyperlink() { return this.xrlblChecks.Name; }

		/// <summary>
		/// Each returned control holds, in ReportSource, the section report created in
		/// InitializeComponent.
		/// </summary>
		public Subreport GetContentsSubReport() { return this.contentsSubReport; }
		public Subreport GetNotationSubReport() { return this.notationSubReport; }
		public Subreport GetSupportsSubReport() { return this.supportsSubReport; }
		public Subreport GetCompositeSlabDataSubReport() { return this.compositeSlabDataSubReport; }
		public Subreport GetMaterialCharaSubReport() { return this.materialCharaSubReport; }
		public Subreport GetCooperatinWidthSubReport() { return this.cooperatingWidthSubReport; }
		public Subreport GetSectionGeomSubReport() { return this.sectionGeomSubReport; }
		public Subreport GetSectionPropertiesSubReport() { return this.sectionPropertiesSubReport; }
		public Subreport GetLoadsDataSubReport() { return this.loadsDataSubReport; }
		public Subreport GetCombinationDataSubReport() { return this.combinationDataSubReport; }
		public Subreport GetCheckULSSubReport() { return this.checkULSSubReport; }
		public Subreport GetCheckSLSSubReport() { return this.checkSLSSubReport; }
	}
}
