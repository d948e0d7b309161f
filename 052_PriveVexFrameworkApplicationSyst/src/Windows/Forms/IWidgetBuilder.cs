using System.Windows.Forms;

namespace PriveVex.Windows.Forms
{
    /// <summary>
    /// Builds the widgets (bars, bar items, dock panels) that a view's description asks for; a
    /// controller keeps the one that built its view until the view closes.
    /// </summary>
    public interface IWidgetBuilder
    {
        /// <summary>The dock panel of that name, or null.</summary>
        Control GetDockPanel(string name);

        /// <summary>Shows the dock panel of that name.</summary>
        void ShowDockPanel(string name);

        /// <summary>The bar button item of that name (a DevExpress.XtraBars.BarBaseButtonItem), or null.</summary>
        object FindBarButtonItem(string name);

        /// <summary>Sets the value (caption) of the bar item of that name; append adds it to the value shown.</summary>
        void SetValue(string name, object value, bool append);
    }
}
