// Stands in for DevExpress.XtraPrinting.Control.PrintControl: a control that shows its printing system's
// document as read-only text.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Control
{
    public class PrintControl : UserControl
    {
        private readonly TextBox view = new TextBox();
        private PrintingSystem printingSystem;

        public PrintControl()
        {
            view.Multiline = true;
            view.ReadOnly = true;
            view.ScrollBars = ScrollBars.Both;
            view.WordWrap = false;
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
        }

        public bool IsMetric { get; set; }

        public PrintingSystem PrintingSystem
        {
            get { return printingSystem; }
            set
            {
                if (printingSystem != null) printingSystem.DocumentChanged -= OnDocumentChanged;
                printingSystem = value;
                if (printingSystem != null) printingSystem.DocumentChanged += OnDocumentChanged;
                OnDocumentChanged(this, EventArgs.Empty);
            }
        }

        private void OnDocumentChanged(object sender, EventArgs e)
        {
            // Shows the printing system's Text as plain text, unlike DevExpress, whose
            // PrintControl draws the document's pages.
            view.Text = printingSystem == null ? "" : printingSystem.Text;
        }
    }
}
