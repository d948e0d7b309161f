using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports.UI;
using PriveVex.UIToolkit.UICommon;

namespace PriveVex.Reports.Controls
{
    /// <summary>
    /// Shows a report: the printed document of an XtraReport in a print preview, the report's data
    /// in a grid below it, and a place for a local (RDLC) report in front of both.
    /// </summary>
    public class uclReport : UserControl, IBrowsableControl
    {
        private readonly PrintControl m_printControl = new PrintControl();
        private readonly DataGridView m_dataControl = new DataGridView();
        private readonly Panel m_rdlcPanel = new Panel();
        private XtraReport m_report;
        private bool m_showToolBar;
        private bool m_showRuler;
        private bool m_showStatusBar;

        public uclReport()
        {
            m_printControl.Dock = DockStyle.Fill;
            m_dataControl.Dock = DockStyle.Bottom;
            m_dataControl.Visible = false;
            m_rdlcPanel.Dock = DockStyle.Fill;
            m_rdlcPanel.Visible = false;
            Controls.Add(m_printControl);
            Controls.Add(m_dataControl);
            Controls.Add(m_rdlcPanel);
            m_rdlcPanel.BringToFront();
        }

        /// <summary>
        /// The report shown (an XtraReport, or null). Its printing system is previewed and its data
        /// fills the data grid; the report's document is shown as it was last created.
        /// </summary>
        public object DataSource
        {
            get { return m_report; }
            set
            {
                m_report = value as XtraReport;
                PrintingSystem = m_report == null ? null : m_report.PrintingSystem;
                m_dataControl.DataSource = m_report == null ? null : m_report.DataSource;
                m_dataControl.DataMember = m_report == null || m_report.DataSource == null ? "" : m_report.DataMember;
            }
        }

        /// <summary>
        /// The printing system whose document is previewed.
        /// </summary>
        public PrintingSystem PrintingSystem
        {
            get { return m_printControl.PrintingSystem; }
            set { m_printControl.PrintingSystem = value; }
        }

        /// <summary>
        /// Whether the report's data may be edited in the data grid.
        /// </summary>
        public bool ReadOnly
        {
            get { return m_dataControl.ReadOnly; }
            set { m_dataControl.ReadOnly = value; }
        }

        /// <summary>
        /// The preview's tool bar, ruler and status bar; kept for the preview, which draws none of
        /// them here.
        /// </summary>
        public bool ShowToolBar
        {
            get { return m_showToolBar; }
            set { m_showToolBar = value; }
        }

        public bool ShowRuler
        {
            get { return m_showRuler; }
            set { m_showRuler = value; }
        }

        public bool ShowStatusBar
        {
            get { return m_showStatusBar; }
            set { m_showStatusBar = value; }
        }

        /// <summary>
        /// Whether the local (RDLC) report's place covers the preview.
        /// </summary>
        public bool RDLC_Visible
        {
            get { return m_rdlcPanel.Visible; }
            set { m_rdlcPanel.Visible = value; }
        }

        /// <summary>
        /// Whether the grid of the report's data is shown below the preview.
        /// </summary>
        public bool DataControl_Visible
        {
            get { return m_dataControl.Visible; }
            set { m_dataControl.Visible = value; }
        }
    }
}
