using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using BuildingStaticAnalysis.Static_Analysis;
using InstantCombinations;

namespace BuildingStaticAnalysis.StaticAnalysis
{
    /// <summary>
    /// Runs the static analysis of the job in four steps, each reporting through OnProgress and
    /// answering false on failure:
    /// ExportForAnasis reads the job's T3L file (see 026's T3LGenerator) and writes the solver's
    /// input NAME.INP into the job's folder NAME.ajf beside it, removing the results of an
    /// earlier run. The input is text, one record a line, fields separated by tabs, the solver's
    /// own numbers (1-based, in T3L order) for nodes and bars:
    ///   TITLE NAME
    ///   OPTIONS DIAPHRAGMS 0|1 AE 0|1 QUAKE 0|1
    ///   NODE INTNUM X Y Z ID
    ///   RESTRAINT INTNUM Ux Uy Uz Rx Ry Rz
    ///   BAR INTNUM SNUM ENUM SECTION MATERIAL ANGLE SFIX EFIX NAME ELEMENT KIND
    ///   STOREY ID START END
    ///   DIAPHRAGM LEVEL INTNUM INTNUM ...          (only with diaphragms)
    ///   CASE NAME CODE
    ///   LOAD CASE ELEMENT KIND DIR V ...
    /// RunStaticAnalysis starts the solver (Anasis.exe in the folder SetAnasisDir gave) on it as
    /// "Anasis.exe INPUT [/walls] [/ae] [/quake]" and waits. The solver answers 0 on success and
    /// leaves NAME.TOP (see TOPReader) and NAME.RES (see ResultsReader) in the .ajf folder: the
    /// loading cases as LOAD LC lines with their T3L codes, the spectral cases of the quake with
    /// code 15 (two for each direction with accidental eccentricities), and the bar forces
    /// (BRES) in the global axes: Fx, Fy, Fz along X, Y, Z, Mx, My, Mz about them.
    /// RunCombinations combines the loading cases by the definitions of CombinationsData.xml
    /// and writes NAME.CMI (see CMIReader) and the combined results into NAME.RES; RunSwayChecks
    /// adds the storeys' SWAY lines to NAME.RES.
    /// </summary>
    public static class StaticAnalyzer
    {
        public enum SA_MESSAGE { ERROR, WARNING, INFO }

        public delegate void Progress(int cur, int max, SA_MESSAGE type, string msg);

        public static event Progress OnProgress;

        private const int Steps = 4;
        private const int SpectralCode = 15;
        private const double Tolerance = 1.0e-4;

        private static string s_anasisDir;
        private static string s_ajfDir;
        private static string s_job;
        private static string s_instantDataFile;

        public static void SetAnasisDir(string dir)
        {
            s_anasisDir = dir;
        }

        private static void Report(int cur, SA_MESSAGE type, string msg)
        {
            Progress p = OnProgress;
            if (p != null)
                p(cur, Steps, type, msg);
        }

        private static string Num(double d)
        {
            return d.ToString("R", CultureInfo.InvariantCulture);
        }

        internal static double D(string s)
        {
            return double.Parse(s, CultureInfo.InvariantCulture);
        }

        internal static string[] Split(string line, bool tabs)
        {
            return tabs ? line.Split('\t') : line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static string JobFile(string ext)
        {
            return Path.Combine(s_ajfDir, s_job + ext);
        }

        public static bool ExportForAnasis(string t3lDir, string t3lName, string outDir, string outName, bool hasDiaphragms, bool hasAEs)
        {
            try
            {
                string t3l = Path.Combine(t3lDir, t3lName + ".t3l");
                if (!File.Exists(t3l))
                {
                    Report(1, SA_MESSAGE.ERROR, "The analysis model " + t3l + " is missing");
                    return false;
                }
                s_ajfDir = Path.Combine(outDir, outName + ".ajf");
                s_job = outName;
                Directory.CreateDirectory(s_ajfDir);
                foreach (string ext in new string[] { ".INP", ".TOP", ".RES", ".CMI" })
                    File.Delete(JobFile(ext));

                Dictionary<string, int> nodes = new Dictionary<string, int>();
                StringBuilder inp = new StringBuilder();
                int bars = 0;
                string quake = "0";
                foreach (string raw in File.ReadAllLines(t3l))
                {
                    string[] t = Split(raw, true);
                    switch (t[0])
                    {
                        case "NODE":
                            nodes[t[1]] = nodes.Count + 1;
                            inp.AppendLine(string.Join("\t", new string[] { "NODE", nodes[t[1]].ToString(), t[2], t[3], t[4], t[1] }));
                            break;
                        case "FIX":
                            t[0] = "RESTRAINT";
                            t[1] = nodes[t[1]].ToString();
                            inp.AppendLine(string.Join("\t", t));
                            break;
                        case "BAR":
                            inp.AppendLine(string.Join("\t", new string[] { "BAR", (++bars).ToString(), nodes[t[4]].ToString(), nodes[t[5]].ToString(), t[6], t[7], t[8], t[9], t[10], t[1], t[2], t[3] }));
                            break;
                        case "DIAPHRAGM":
                            if (!hasDiaphragms)
                                break;
                            StringBuilder d = new StringBuilder("DIAPHRAGM\t" + t[2]);
                            for (int i = 3; i < t.Length; i++)
                                d.Append('\t').Append(nodes[t[i]]);
                            inp.AppendLine(d.ToString());
                            break;
                        case "STOREY":
                        case "CASE":
                        case "LOAD":
                            inp.AppendLine(raw);
                            break;
                        case "QUAKE":
                            quake = t[1];
                            break;
                    }
                }
                string head = string.Format("TITLE\t{0}{1}OPTIONS\tDIAPHRAGMS\t{2}\tAE\t{3}\tQUAKE\t{4}{1}", outName, Environment.NewLine, hasDiaphragms ? 1 : 0, hasAEs ? 1 : 0, quake);
                File.WriteAllText(JobFile(".INP"), head + inp);
                Report(1, SA_MESSAGE.INFO, string.Format("Solver input written: {0} nodes, {1} bars", nodes.Count, bars));
                return true;
            }
            catch (Exception e)
            {
                Report(1, SA_MESSAGE.ERROR, "Export for the analysis failed: " + e.Message);
                return false;
            }
        }

        public static bool RunStaticAnalysis(string instantDataFile, bool hasWalls, bool hasAEs, bool runQuake)
        {
            s_instantDataFile = instantDataFile;
            try
            {
                if (s_ajfDir == null || !File.Exists(JobFile(".INP")))
                {
                    Report(2, SA_MESSAGE.ERROR, "The model was not exported for the analysis");
                    return false;
                }
                string exe = Path.Combine(s_anasisDir ?? "", "Anasis.exe");
                if (!File.Exists(exe))
                {
                    Report(2, SA_MESSAGE.ERROR, "The analysis program " + exe + " is missing");
                    return false;
                }
                File.Delete(JobFile(".TOP"));
                File.Delete(JobFile(".RES"));
                File.Delete(JobFile(".CMI"));
                Report(2, SA_MESSAGE.INFO, "Static analysis started");
                ProcessStartInfo psi = new ProcessStartInfo(exe, "\"" + JobFile(".INP") + "\"" + (hasWalls ? " /walls" : "") + (hasAEs ? " /ae" : "") + (runQuake ? " /quake" : ""));
                psi.WorkingDirectory = s_anasisDir;
                psi.UseShellExecute = false;
                psi.CreateNoWindow = true;
                int code;
                using (Process p = Process.Start(psi))
                {
                    p.WaitForExit();
                    code = p.ExitCode;
                }
                if (code != 0)
                {
                    Report(2, SA_MESSAGE.ERROR, "The static analysis failed (exit code " + code + ")");
                    return false;
                }
                if (!File.Exists(JobFile(".TOP")) || !File.Exists(JobFile(".RES")) || new ResultsReader(s_ajfDir, s_job).GetLoadingCaseNames().Count == 0)
                {
                    Report(2, SA_MESSAGE.ERROR, "The static analysis left no results");
                    return false;
                }
                Report(2, SA_MESSAGE.INFO, "Static analysis finished");
                return true;
            }
            catch (Exception e)
            {
                Report(2, SA_MESSAGE.ERROR, "The static analysis failed: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// The family of a loading case's code, as ResultsAdapter reads the codes (an unknown
        /// code is G), with 15 the spectral cases of the quake.
        /// </summary>
        private static double Factor(ICombinationsDataAdapter a, int row, int code)
        {
            switch (code)
            {
                case 4: return a.GetQ(row);
                case 9: return a.GetWx(row);
                case 11: return a.GetWy(row);
                case 13: return a.GetSn(row);
                case 14: return a.GetT(row);
                case SpectralCode: return a.GetSpectral(row);
            }
            return a.GetG(row);
        }

        /// <summary>
        /// Each row of CombinationsData.xml of type S gives an SLS combination, of type U a ULS
        /// one, of any other type (the seismic design situation) a ULA one, only when the quake
        /// runs, and then one for each spectral case of .RES. A combination is the sum of the
        /// loading cases times the row's factor of their family (G, Q, Wx, Wy, Sn, T, Spectral);
        /// a seismic one holds its own spectral case only. The rows keep their names
        /// (CombinationsDataAdapter.GetCombName; a seismic row with several spectral cases gets
        /// _1, _2 … after it). NAME.CMI lists the SLS combinations, then the ULS, then the ULA
        /// ones, each numbered within its type, and the ULA ones once more as QUAKE with their
        /// ULA number, as 009's MemberDesignCaller counts them (nSLS + nULS + number).
        /// </summary>
        public static bool RunCombinations(string combXml, bool hasAEs, bool runQuake)
        {
            try
            {
                if (s_ajfDir == null || !File.Exists(JobFile(".RES")) || !File.Exists(combXml))
                {
                    Report(3, SA_MESSAGE.ERROR, "Combinations need the analysis results and " + combXml);
                    return false;
                }
                ResultsFile res = new ResultsFile(JobFile(".RES"));
                CombinationsDataSet ds = new CombinationsDataSet();
                ds.ReadXml(combXml);
                ICombinationsDataAdapter a = new CombinationsDataAdapter(ds);
                List<string> spectral = new List<string>();
                for (int i = 0; i < res.Cases.Count; i++)
                    if (res.Codes[i] == SpectralCode) spectral.Add(res.Cases[i]);

                string[] kinds = { "SLS", "ULS", "ULA" };
                List<string>[] names = { new List<string>(), new List<string>(), new List<string>() };
                List<Dictionary<string, double>>[] parts = { new List<Dictionary<string, double>>(), new List<Dictionary<string, double>>(), new List<Dictionary<string, double>>() };
                for (int row = 0; row < a.GetCombinationsDefinitionsCount(); row++)
                {
                    string type = a.GetCombType(row);
                    int k = type == "S" ? 0 : type == "U" ? 1 : 2;
                    if (k == 2 && !runQuake)
                        continue;
                    List<string> variants = k == 2 && spectral.Count > 0 ? spectral : new List<string> { null };
                    for (int v = 0; v < variants.Count; v++)
                    {
                        Dictionary<string, double> p = new Dictionary<string, double>();
                        for (int i = 0; i < res.Cases.Count; i++)
                        {
                            if (k == 2 && res.Codes[i] == SpectralCode && res.Cases[i] != variants[v])
                                continue;
                            double f = Factor(a, row, res.Codes[i]);
                            if (f != 0) p[res.Cases[i]] = f;
                        }
                        names[k].Add(a.GetCombName(row) + (variants.Count > 1 ? "_" + (v + 1) : ""));
                        parts[k].Add(p);
                    }
                }

                StringBuilder cmi = new StringBuilder();
                cmi.AppendLine("; combinations of " + s_job);
                List<string> lines = new List<string>(res.Lines);
                for (int k = 0; k < 3; k++)
                    for (int c = 0; c < names[k].Count; c++)
                    {
                        StringBuilder l = new StringBuilder();
                        foreach (KeyValuePair<string, double> p in parts[k][c])
                            l.Append(' ').Append(p.Key).Append(' ').Append(Num(p.Value));
                        cmi.AppendLine(kinds[k] + " " + (c + 1) + l);
                        if (k == 2)
                            cmi.AppendLine("QUAKE " + (c + 1) + l);
                        lines.Add(string.Format("LOAD {0} {1} 0", kinds[k], names[k][c]));
                        AddCombined(res, names[k][c], parts[k][c], lines);
                    }
                File.WriteAllText(JobFile(".CMI"), cmi.ToString());
                File.WriteAllLines(JobFile(".RES"), lines.ToArray());
                Report(3, SA_MESSAGE.INFO, string.Format("Combinations: {0} SLS, {1} ULS, {2} ULA{3}", names[0].Count, names[1].Count, names[2].Count, hasAEs ? " (accidental eccentricities)" : ""));
                return true;
            }
            catch (Exception e)
            {
                Report(3, SA_MESSAGE.ERROR, "The combinations failed: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// The factored sum of the cases' results: node by node, and bar station by station (the
        /// stations as the first case with results on the bar lists them).
        /// </summary>
        private static void AddCombined(ResultsFile res, string name, Dictionary<string, double> parts, List<string> lines)
        {
            foreach (int n in res.NodeOrder)
            {
                double[] sum = new double[12];
                foreach (KeyValuePair<string, double> p in parts)
                {
                    double[] v;
                    if (res.Nodes.ContainsKey(p.Key) && res.Nodes[p.Key].TryGetValue(n, out v))
                        for (int i = 0; i < 12; i++) sum[i] += p.Value * v[i];
                }
                lines.Add("NRES " + name + " " + n + " " + Join(sum, 0));
            }
            foreach (int b in res.BarOrder)
            {
                List<double[]> stations = null;
                foreach (KeyValuePair<string, double> p in parts)
                    if (stations == null && res.Bars.ContainsKey(p.Key) && res.Bars[p.Key].ContainsKey(b))
                        stations = res.Bars[p.Key][b];
                for (int s = 0; stations != null && s < stations.Count; s++)
                {
                    double[] sum = new double[7];
                    sum[0] = stations[s][0];
                    foreach (KeyValuePair<string, double> p in parts)
                    {
                        List<double[]> st;
                        if (res.Bars.ContainsKey(p.Key) && res.Bars[p.Key].TryGetValue(b, out st) && s < st.Count)
                            for (int i = 1; i < 7; i++) sum[i] += p.Value * st[s][i];
                    }
                    lines.Add("BRES " + name + " " + b + " " + Join(sum, 0));
                }
            }
        }

        private static string Join(double[] v, int from)
        {
            string[] s = new string[v.Length - from];
            for (int i = from; i < v.Length; i++) s[i - from] = Num(v[i]);
            return string.Join(" ", s);
        }

        /// <summary>
        /// For each storey of the exported model (tblStorey) and each combination of the seismic
        /// design situation (ULA; the ULS ones when there are none), over the storey's physical
        /// columns: the drifts SDx, SDy are the mean of Dx, Dy at the column tops less those at
        /// the bottoms, SN the sum of |Fz| and SVx, SVy the absolute sums of Fx, Fy of the bars
        /// at the column bottoms, h the storey's height, and the sensitivity
        /// theta = SN · SD / (SV · h) in each direction (0 without shear). The combination and
        /// direction with the largest theta govern: SWAY STOREY Theta SDx SDy SN SVx SVy, Theta
        /// negative when Y governs.
        /// </summary>
        public static bool RunSwayChecks()
        {
            try
            {
                if (s_ajfDir == null || s_instantDataFile == null || !File.Exists(JobFile(".RES")) || !File.Exists(JobFile(".TOP")) || !File.Exists(s_instantDataFile))
                {
                    Report(4, SA_MESSAGE.ERROR, "Sway checks need the analysis results");
                    return false;
                }
                ConstructionDataSet cds = new ConstructionDataSet();
                cds.ReadXml(s_instantDataFile);
                TOPReader top = new TOPReader(JobFile(".TOP"));
                List<string[]> topBars = new List<string[]>();
                foreach (string raw in File.ReadAllLines(JobFile(".TOP")))
                {
                    string[] t = Split(raw, false);
                    if (t.Length == 4 && t[0] == "BEAM")
                        topBars.Add(t);
                }
                ResultsFile res = new ResultsFile(JobFile(".RES"));
                List<string> combs = null;
                if (!res.Combinations.TryGetValue("ULA", out combs) && !res.Combinations.TryGetValue("ULS", out combs))
                {
                    Report(4, SA_MESSAGE.ERROR, "Sway checks need the combined results");
                    return false;
                }

                List<string> lines = new List<string>(File.ReadAllLines(JobFile(".RES")));
                lines.RemoveAll(delegate (string l) { return l.StartsWith("SWAY"); });
                foreach (ConstructionDataSet.tblStoreyRow storey in cds.tblStorey.Rows)
                {
                    double h = storey.end - storey.start;
                    double[] best = null;
                    foreach (string comb in combs)
                    {
                        double sdx = 0, sdy = 0, sn = 0, svx = 0, svy = 0;
                        int n = 0;
                        foreach (ConstructionDataSet.tblPhysicalColumnRow col in storey.GettblPhysicalColumnRows())
                        {
                            TOPReader.Node bottom = top.GetNode(col.startNode), topNode = top.GetNode(col.endNode);
                            double[] db, dt;
                            if (bottom == null || topNode == null || !res.Nodes.ContainsKey(comb)
                                || !res.Nodes[comb].TryGetValue((int)bottom.IntNum, out db) || !res.Nodes[comb].TryGetValue((int)topNode.IntNum, out dt))
                                continue;
                            n++;
                            sdx += dt[0] - db[0];
                            sdy += dt[1] - db[1];
                            double[] f = BottomForces(top, topBars, res, comb, col.startNode, storey.end);
                            if (f == null) continue;
                            sn += Math.Abs(f[3]);
                            svx += f[1];
                            svy += f[2];
                        }
                        if (n == 0) continue;
                        sdx = Math.Abs(sdx / n);
                        sdy = Math.Abs(sdy / n);
                        svx = Math.Abs(svx);
                        svy = Math.Abs(svy);
                        double tx = svx > 0 && h > 0 ? sn * sdx / (svx * h) : 0;
                        double ty = svy > 0 && h > 0 ? sn * sdy / (svy * h) : 0;
                        double theta = tx >= ty ? tx : -ty;
                        if (best == null || Math.Abs(theta) > Math.Abs(best[0]))
                            best = new double[] { theta, sdx, sdy, sn, svx, svy };
                    }
                    if (best != null)
                        lines.Add("SWAY " + storey.id + " " + Join(best, 0));
                }
                File.WriteAllLines(JobFile(".RES"), lines.ToArray());
                Report(4, SA_MESSAGE.INFO, "Sway checks finished");
                return true;
            }
            catch (Exception e)
            {
                Report(4, SA_MESSAGE.ERROR, "The sway checks failed: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// The forces (DIST Fx Fy Fz Mx My Mz) at the column's bottom node of the bar that rises
        /// from it within the storey, the most nearly vertical one; null when there is none.
        /// </summary>
        private static double[] BottomForces(TOPReader top, List<string[]> topBars, ResultsFile res, string comb, string bottomId, double end)
        {
            TOPReader.Node bottom = top.GetNode(bottomId);
            double[] forces = null;
            double bestOffset = double.MaxValue;
            foreach (string[] b in topBars)
            {
                bool atStart = b[2] == bottomId;
                if (!atStart && b[3] != bottomId) continue;
                TOPReader.Node other = top.GetNode(b[atStart ? 3 : 2]);
                List<double[]> st;
                if (other == null || other.z <= bottom.z + Tolerance || other.z > end + Tolerance || !res.Bars.ContainsKey(comb)
                    || !res.Bars[comb].TryGetValue(int.Parse(b[1], CultureInfo.InvariantCulture), out st) || st.Count == 0)
                    continue;
                double offset = Math.Sqrt((other.x - bottom.x) * (other.x - bottom.x) + (other.y - bottom.y) * (other.y - bottom.y));
                if (offset < bestOffset)
                {
                    bestOffset = offset;
                    forces = atStart ? st[0] : st[st.Count - 1];
                }
            }
            return forces;
        }
    }
}
