using BasicOperations;

namespace BuildingShell.RunAnalysis
{
    /// <summary>
    /// A load on a building element of the analysis model (T3LBar.Element). Kind P (force:
    /// intensity, x), M (moment: intensity, x), D (distributed: p1, p2, x1, x2) or T
    /// (temperature: difference, x1, x2); x are distances from the element's start node.
    /// </summary>
    public class T3LLoad
    {
        public string Element;
        public char Kind;
        public DIRECTION Direction;
        public double[] Values;

        public T3LLoad(string element, char kind, DIRECTION dir, params double[] values)
        {
            Element = element;
            Kind = kind;
            Direction = dir;
            Values = values;
        }
    }
}
