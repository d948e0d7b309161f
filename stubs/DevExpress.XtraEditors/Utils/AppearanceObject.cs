// Stands in for DevExpress.Utils.AppearanceObject / AppearanceOptions: plain settable styling values.
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        private Font font;
        /// <summary>
        /// Setting a color or font leaves Options unchanged here, while DevExpress turns the
        /// matching Use option on.
        /// </summary>
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get { return font ?? System.Windows.Forms.Control.DefaultFont; } set { font = value; } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}
