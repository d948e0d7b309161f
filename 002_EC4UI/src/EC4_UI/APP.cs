#region using-directive

using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using EC4;

#endregion

namespace EC4_UI {
    /// <summary>
    /// This enumerable provides EC4 application types.
    /// </summary>
    public enum APP {
        /// <summary>
        /// Values are implicit from zero, so inserting or reordering members renumbers later ones.
        /// </summary>
        BEAM,
        SLAB,
        COLUMN,
    }
}
