using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.EC4ColumnApp;

namespace EC4_Column.Operation_Objects
{
    /// <summary>
    /// Helper class
    /// Responsible for utility functions
    /// </summary>
    public class UtilityFunctions
    {
    }
}
