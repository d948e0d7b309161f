// Stands in for DevExpress.XtraEditors.Repository.RepositoryItem: the settings and events an editor shares
// with the in-place editors of grids, tree lists and bars.
using System;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }
        public object Tag { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Raised by an editor using these settings, with the editor as sender.</summary>
        public void RaiseEditValueChanged(object editor, EventArgs e) { if (EditValueChanged != null) EditValueChanged(editor, e); }

        public void RaiseEditValueChanging(object editor, ChangingEventArgs e) { if (EditValueChanging != null) EditValueChanging(editor, e); }

        public void RaiseClick(object editor, EventArgs e) { if (Click != null) Click(editor, e); }
    }
}
