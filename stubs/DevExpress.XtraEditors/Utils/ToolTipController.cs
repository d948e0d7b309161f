// Stands in for DevExpress.Utils.ToolTipController (+ ToolTipControllerDefault, GetActiveObjectInfo event types):
// per-control tooltip texts and titles shown by a System.Windows.Forms.ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        private readonly ToolTip tip = new ToolTip();
        private readonly Dictionary<Control, string> texts = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> titles = new Dictionary<Control, string>();
        private readonly Dictionary<Control, ToolTipIconType> icons = new Dictionary<Control, ToolTipIconType>();
        private readonly HashSet<Control> attached = new HashSet<Control>();

        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { if (container != null) container.Add(this); }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public int ReshowDelay { get { return tip.ReshowDelay; } set { tip.ReshowDelay = value; } }
        /// <summary>
        /// Rounded, ImageList and ImageIndex are only stored, because the Windows ToolTip used here
        /// cannot draw rounded corners or images as DevExpress tooltips can.
        /// </summary>
        public bool Rounded { get; set; }
        /// <summary>
        /// The beak is shown by switching the whole tooltip to Windows balloon style.
        /// </summary>
        public bool ShowBeak { get { return tip.IsBalloon; } set { tip.IsBalloon = value; } }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; }

        public void SetToolTip(Control control, string text)
        {
            texts[control] = text;
            Attach(control);
        }

        public void SetTitle(Control control, string title) { titles[control] = title; }

        public void SetToolTipIconType(Control control, ToolTipIconType type) { icons[control] = type; }

        /// <summary>Links a control (and the inner controls of an editor) so that hovering it shows its text
        /// and title, asking GetActiveObjectInfo first.</summary>
        internal void Attach(Control control)
        {
            if (control == null || !attached.Add(control)) return;
            Hook(control, control);
            if (control is DevExpress.XtraEditors.BaseEdit)
                foreach (Control inner in control.Controls) Hook(control, inner);
        }

        private void Hook(Control owner, Control hovered)
        {
            hovered.MouseHover += (s, e) =>
            {
                string text;
                texts.TryGetValue(owner, out text);
                if (GetActiveObjectInfo != null)
                {
                    ToolTipControllerGetActiveObjectInfoEventArgs args = new ToolTipControllerGetActiveObjectInfoEventArgs(owner);
                    GetActiveObjectInfo(this, args);
                    if (args.Info != null) text = args.Info.Text;
                }
                if (string.IsNullOrEmpty(text)) return;
                string title;
                tip.ToolTipTitle = titles.TryGetValue(owner, out title) ? title ?? "" : "";
                ToolTipIconType icon;
                tip.ToolTipIcon = icons.TryGetValue(owner, out icon) ? ToIcon(icon) : ToolTipIcon.None;
                tip.Show(text, hovered, 0, hovered.Height, tip.AutoPopDelay);
            };
            hovered.MouseLeave += (s, e) => tip.Hide(hovered);
        }

        /// <summary>
        /// Icon types with no Windows ToolTip counterpart, such as Question or Application, fall
        /// back to the Info icon instead of their own DevExpress icon.
        /// </summary>
        private static ToolTipIcon ToIcon(ToolTipIconType t)
        {
            switch (t)
            {
                case ToolTipIconType.Error: case ToolTipIconType.Hand: return ToolTipIcon.Error;
                case ToolTipIconType.Exclamation: case ToolTipIconType.Warning: return ToolTipIcon.Warning;
                case ToolTipIconType.None: return ToolTipIcon.None;
                default: return ToolTipIcon.Info;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Marks the form's default tooltip controller; holds nothing.</summary>
    public class ToolTipControllerDefault : Component
    {
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; private set; }
        public string Text { get; private set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control) { SelectedControl = control; }
        public Control SelectedControl { get; private set; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);
}
