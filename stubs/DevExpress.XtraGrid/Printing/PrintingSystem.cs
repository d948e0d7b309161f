// Stands in for DevExpress.XtraPrinting (PrintingSystem, PrintingSystemCommand, CommandVisibility, TextAlignment,
// PaddingInfo): the printing system holds a report's document as plain text lines.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraPrinting
{
    public enum PrintingSystemCommand
    {
        FirstPage, PreviousPage, NextPage, LastPage, ZoomIn, ZoomOut, ZoomRatio, ShowRuler, ShowMargins, Watermark
    }

    public enum CommandVisibility { None, Toolbar, Menu, All }

    public enum TextAlignment { MiddleLeft, MiddleCenter, MiddleRight }

    /// <summary>Inner spacing of a report control, in hundredths of an inch; the dpi given is not kept.</summary>
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left; Right = right; Top = top; Bottom = bottom;
        }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class PrintingSystem : Component
    {
        private readonly Dictionary<PrintingSystemCommand, CommandVisibility> visibility = new Dictionary<PrintingSystemCommand, CommandVisibility>();
        private readonly List<string> lines = new List<string>();

        /// <summary>The document as text, one line a printed control.</summary>
        public string Text { get { return string.Join(System.Environment.NewLine, lines.ToArray()); } }

        /// <summary>Which preview commands are offered (kept for the preview; nothing is shown here).</summary>
        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility value) { visibility[command] = value; }

        internal event System.EventHandler DocumentChanged;

        internal void SetDocument(IEnumerable<string> text)
        {
            lines.Clear();
            lines.AddRange(text);
            if (DocumentChanged != null) DocumentChanged(this, System.EventArgs.Empty);
        }
    }
}
