// Stands in for DevExpress.LookAndFeel.UserLookAndFeel and DefaultLookAndFeel: skin settings kept as plain values.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private string skinName;

        /// <summary>The skin of this object, else the parent's, when it follows one.</summary>
        public string SkinName
        {
            get { return skinName ?? (UseDefaultLookAndFeel && ParentLookAndFeel != null ? ParentLookAndFeel.SkinName : ""); }
            set { skinName = value; }
        }

        public UserLookAndFeel ParentLookAndFeel { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { if (container != null) container.Add(this); }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
