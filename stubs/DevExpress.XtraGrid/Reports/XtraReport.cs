// Stands in for DevExpress.XtraReports.UI.XtraReport and its bands (Band, DetailBand, PageHeaderBand,
// ReportHeaderBand, GroupHeaderBand): CreateDocument prints the bands' controls as plain text lines into the
// report's PrintingSystem - report header, page header, group header, then the detail band once a data row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
        public int Height { get; set; }

        /// <summary>Print rank of the band kind within a report.</summary>
        internal virtual int Rank { get { return 5; } }

        internal void RenderBand(List<string> document, XtraReport report, DataRow current)
        {
            if (!Visible || !RaiseBeforePrint()) return;
            foreach (XRControl c in InPrintOrder(Controls)) c.Render(document, report, current);
        }
    }

    public class ReportHeaderBand : Band { internal override int Rank { get { return 1; } } }
    public class PageHeaderBand : Band { internal override int Rank { get { return 2; } } }
    public class GroupHeaderBand : Band { internal override int Rank { get { return 3; } } }
    public class DetailBand : Band { internal override int Rank { get { return 4; } } }

    public class BandCollection : List<Band>
    {
        private readonly XtraReport owner;
        public BandCollection(XtraReport owner) { this.owner = owner; }

        public new void Add(Band band) { band.Parent = owner; base.Add(band); }
        public new void AddRange(IEnumerable<Band> bands) { foreach (Band b in bands) Add(b); }
    }

    public class XtraReport : Band, ISupportInitialize
    {
        public XtraReport() { Bands = new BandCollection(this); }

        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public float BorderWidth { get; set; } = 1f;
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Prints the report into its PrintingSystem (see PrintingSystem.Text).</summary>
        public void CreateDocument()
        {
            PrintingSystem.SetDocument(Render());
        }

        /// <summary>The report as text lines: the header bands once, the detail band once a row of the data source
        /// (once when there is no data source).</summary>
        internal List<string> Render()
        {
            List<string> document = new List<string>();
            if (!Visible || !RaiseBeforePrint()) return document;
            List<Band> bands = new List<Band>(Bands);
            bands.Sort((a, b) => a.Rank != b.Rank ? a.Rank.CompareTo(b.Rank) : Bands.IndexOf(a).CompareTo(Bands.IndexOf(b)));
            List<DataRow> rows = DataRows();
            foreach (Band band in bands)
            {
                if (band is DetailBand && rows != null && rows.Count > 0)
                    foreach (DataRow r in rows) band.RenderBand(document, this, r);
                else
                    band.RenderBand(document, this, rows != null && rows.Count > 0 ? rows[0] : null);
            }
            return document;
        }

        /// <summary>Rows of the report's list (DataMember of DataSource, first table of a DataSet without one);
        /// null when the report has no table data.</summary>
        private List<DataRow> DataRows()
        {
            DataTable table = DataSource as DataTable;
            DataSet ds = DataSource as DataSet;
            if (ds != null)
                table = !string.IsNullOrEmpty(DataMember) ? ds.Tables[DataMember] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
            if (table == null) return null;
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow r in table.Rows) if (r.RowState != DataRowState.Deleted) rows.Add(r);
            return rows;
        }
    }
}
