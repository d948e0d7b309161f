// Stands in for DevExpress.XtraEditors.PictureEdit (a PictureBox showing the EditValue image) and
// MarqueeProgressBarControl (a marquee ProgressBar).
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox box = new PictureBox();

        public PictureEdit() : base(new RepositoryItemPictureEdit())
        {
            HostInner(box);
            Properties.SizeModeChanged += (s, e) => box.SizeMode = ToSizeMode(Properties.SizeMode);
        }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        /// <summary>An Image, or the bytes of one.</summary>
        protected override void ShowEditValue(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes != null && bytes.Length > 0)
                box.Image = Image.FromStream(new MemoryStream(bytes));
            else
                box.Image = value as Image;
        }

        /// <summary>
        /// Every mode but Zoom shows the image unscaled here, while DevExpress also stretches or
        /// squeezes the image for its other size modes.
        /// </summary>
        private static PictureBoxSizeMode ToSizeMode(PictureSizeMode mode)
        {
            return mode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        public MarqueeProgressBarControl() : base(new RepositoryItemMarqueeProgressBar())
        {
            HostInner(new ProgressBar { Style = ProgressBarStyle.Marquee });
        }

        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
    }
}
