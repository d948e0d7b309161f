// Stand-in for the enumerations of the C1.Win.C1Chart chart control that the parts use.
namespace C1.Win.C1Chart
{
    public enum Chart2DTypeEnum { XYPlot, Area }

    public enum LinePatternEnum { None, Solid, Dash }

    public enum SymbolShapeEnum { None, Box, Tri }

    public enum AttachMethodEnum { Coordinate, DataIndex }

    public enum LabelCompassEnum { North, NorthEast }
}
