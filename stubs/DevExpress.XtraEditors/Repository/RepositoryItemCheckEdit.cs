// Stands in for the DevExpress non-text repository items: check, radio group, picture, marquee progress bar.
using System;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; if (CaptionChanged != null) CaptionChanged(this, EventArgs.Empty); }
        }

        public CheckStyles CheckStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }

        internal event EventHandler CaptionChanged;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        /// <summary>Items a row; 0 puts every item in one row.</summary>
        public int Columns
        {
            get { return columns; }
            set { columns = value; if (LayoutChanged != null) LayoutChanged(this, EventArgs.Empty); }
        }

        /// <summary>The settings themselves (callers reach the items through it).</summary>
        public RepositoryItemRadioGroup Properties { get { return this; } }

        internal event EventHandler LayoutChanged;
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set { sizeMode = value; if (SizeModeChanged != null) SizeModeChanged(this, EventArgs.Empty); }
        }

        internal event EventHandler SizeModeChanged;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
    }
}
