/*
 * Reads a solver results file in two passes. The first pass collects the loading cases with their
 * codes, and the combination names grouped by kind. The second stores node and bar result values
 * by load name and number, and copies the remaining lines into Lines. Results of loads that are
 * not loading cases are left out of Lines.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace BuildingStaticAnalysis.StaticAnalysis
{
    /// <summary>
    /// The solver's NAME.RES as StaticAnalyzer combines it: the loading cases (LOAD LC) with
    /// their codes, the combinations' names by kind, the node results (NRES) and the bar
    /// stations (BRES) of every load. Lines keeps the lines of the analysis itself; those of
    /// combinations and sway checks written earlier are left out, so they are written anew.
    /// </summary>
    internal class ResultsFile
    {
        /// <summary>
        /// Kept text: every line except lines with no tokens, SWAY lines, combination LOAD lines
        /// and result lines of loads outside Cases.
        /// </summary>
        public List<string> Lines = new List<string>();
        /// <summary>
        /// Cases and Codes are parallel lists: Codes[i] is the code of Cases[i].
        /// </summary>
        public List<string> Cases = new List<string>();
        public List<int> Codes = new List<int>();
        /// <summary>
        /// Maps a combination kind, the second token of its LOAD line, to the combination names in
        /// file order.
        /// </summary>
        public Dictionary<string, List<string>> Combinations = new Dictionary<string, List<string>>();
        /// <summary>
        /// Load name, then node number, then values; a repeated node overwrites its earlier values.
        /// </summary>
        public Dictionary<string, Dictionary<int, double[]>> Nodes = new Dictionary<string, Dictionary<int, double[]>>();
        /// <summary>
        /// Load name, then bar number, then one value array per station in file order.
        /// </summary>
        public Dictionary<string, Dictionary<int, List<double[]>>> Bars = new Dictionary<string, Dictionary<int, List<double[]>>>();
        /// <summary>
        /// Node numbers and bar numbers in the order they first appear, across all loads.
        /// </summary>
        public List<int> NodeOrder = new List<int>();
        public List<int> BarOrder = new List<int>();

        public ResultsFile(string file)
        {
            string[] all = File.ReadAllLines(file);
            // This pass must finish before the next one, which needs Cases to tell loading case
            // results from combination results.
            foreach (string raw in all)
            {
                string[] t = StaticAnalyzer.Split(raw, false);
                if (t.Length != 4 || t[0] != "LOAD")
                    continue;
                if (t[1] == "LC")
                {
                    Cases.Add(t[2]);
                    // int.Parse throws a FormatException for a code that is not an integer.
                    Codes.Add(int.Parse(t[3], CultureInfo.InvariantCulture));
                }
                else
                {
                    if (!Combinations.ContainsKey(t[1])) Combinations[t[1]] = new List<string>();
                    Combinations[t[1]].Add(t[2]);
                }
            }
            foreach (string raw in all)
            {
                string[] t = StaticAnalyzer.Split(raw, false);
                // LOAD LC lines pass this test and stay in Lines.
                if (t.Length == 0 || t[0] == "SWAY" || (t[0] == "LOAD" && t.Length == 4 && t[1] != "LC"))
                    continue;
                // NRES lines of 15 tokens carry 12 values after the load and number, and BRES
                // lines of 10 tokens carry 7. Lines of any other length are kept as plain text.
                if ((t[0] == "NRES" && t.Length == 15) || (t[0] == "BRES" && t.Length == 10))
                {
                    int num = int.Parse(t[2], CultureInfo.InvariantCulture);
                    double[] v = new double[t.Length - 3];
                    for (int i = 0; i < v.Length; i++) v[i] = StaticAnalyzer.D(t[i + 3]);
                    if (t[0] == "NRES")
                    {
                        if (!Nodes.ContainsKey(t[1])) Nodes[t[1]] = new Dictionary<int, double[]>();
                        Nodes[t[1]][num] = v;
                        if (!NodeOrder.Contains(num)) NodeOrder.Add(num);
                    }
                    else
                    {
                        if (!Bars.ContainsKey(t[1])) Bars[t[1]] = new Dictionary<int, List<double[]>>();
                        if (!Bars[t[1]].ContainsKey(num)) Bars[t[1]][num] = new List<double[]>();
                        Bars[t[1]][num].Add(v);
                        if (!BarOrder.Contains(num)) BarOrder.Add(num);
                    }
                    // Combination results stay in Nodes and Bars but are left out of Lines.
                    if (!Cases.Contains(t[1]))
                        continue;
                }
                Lines.Add(raw);
            }
        }
    }
}
