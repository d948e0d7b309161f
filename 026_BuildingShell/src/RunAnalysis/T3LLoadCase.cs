using System.Collections.Generic;

namespace BuildingShell.RunAnalysis
{
    /// <summary>
    /// A loading case of the analysis model: its name, the analysis' load type code (1 G, 4 Q,
    /// 9 Wx, 11 Wy, 13 Sn, 14 T, as ResultsAdapter reads them back) and its loads on the bars.
    /// </summary>
    public class T3LLoadCase
    {
        public string Name;
        public int Code;
        public IList<T3LLoad> Loads = new List<T3LLoad>();

        public T3LLoadCase(string name, int code)
        {
            Name = name;
            Code = code;
        }
    }
}
