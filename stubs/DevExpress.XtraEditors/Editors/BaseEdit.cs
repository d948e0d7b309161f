// Stands in for DevExpress.XtraEditors.BaseEdit: a control with an EditValue, its changing/changed events
// (also raised through its RepositoryItem) and a tooltip controller.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
        private readonly RepositoryItem properties;
        private object editValue;
        private ToolTipController toolTipController;

        protected BaseEdit(RepositoryItem properties)
        {
            this.properties = properties;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>The edited value. Setting a different value asks EditValueChanging (which may cancel
        /// or replace it), stores it, shows it and raises EditValueChanged.</summary>
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                ChangingEventArgs args = new ChangingEventArgs(editValue, value);
                if (EditValueChanging != null) EditValueChanging(this, args);
                properties.RaiseEditValueChanging(this, args);
                if (args.Cancel)
                {
                    RevertEditValue(editValue);
                    return;
                }
                editValue = args.NewValue;
                ShowEditValue(editValue);
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set
            {
                toolTipController = value;
                if (value == null) return;
                value.Attach(this);
            }
        }

        /// <summary>Shows the value in the inner control; the kinds of editor override it.</summary>
        protected virtual void ShowEditValue(object value) { }

        /// <summary>Shows the kept value again after a change was cancelled.</summary>
        protected virtual void RevertEditValue(object value) { ShowEditValue(value); }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(this, e);
            properties.RaiseEditValueChanged(this, e);
        }

        /// <summary>Puts the inner control that shows the value over the whole editor; its clicks and keys
        /// count as the editor's own.</summary>
        protected void HostInner(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            inner.Click += (s, e) => { OnClick(e); properties.RaiseClick(this, e); };
            inner.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(inner);
        }
    }
}
