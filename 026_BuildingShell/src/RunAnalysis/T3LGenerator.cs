using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using BuildingKernel;
using BuildingStaticAnalysis;

namespace BuildingShell.RunAnalysis
{
    /// <summary>
    /// Writes the analysis model (IT3LConstruction) as the job's T3L file, the model the solver's
    /// input is made from (StaticAnalyzer.ExportForAnasis). It is text, one record a line, the
    /// fields separated by tabs (names may hold spaces), numbers in invariant culture:
    ///   JOB NAME
    ///   NODE ID X Y Z                      a node of the model (ConstructionDataSet.Node)
    ///   FIX ID Ux Uy Uz Rx Ry Rz           a restrained node, 1 where the freedom is held
    ///   STOREY ID START END                a storey between two levels (tblStorey)
    ///   COLUMN NAME STOREY SNODE ENODE     a physical column of the storey (tblPhysicalColumn)
    ///   BAR NAME ELEMENT KIND SNODE ENODE SECTION MATERIAL ANGLE SFIX EFIX
    ///                                      a bar (T3LBar): those of tblBeam, then the wall beams
    ///   WALLBAR ID NODE NODE ...           a wall bar and its nodes from bottom to top
    ///   DIAPHRAGM ID LEVEL NODE NODE ...   a floor diaphragm and its nodes
    ///   CASE NAME CODE                     a loading case and its load type code (T3LLoadCase);
    ///                                      the solver adds the bars' self weight to G
    ///   LOAD CASE ELEMENT KIND DIR V ...   a load of the case on an element (T3LLoad)
    ///   QUAKE 0|1 AE 0|1                   whether the quake runs, with accidental eccentricities
    /// Lines starting with ';' are comments.
    /// </summary>
    public class T3LGenerator
    {
        private IT3LConstruction m_con;
        private ConstructionDataSet m_saved;

        public T3LGenerator(IT3LConstruction con)
        {
            m_con = con;
        }

        public void GenerateT3L(string fileName)
        {
            ConstructionDataSet m = m_con.Model;
            StringBuilder sb = new StringBuilder();
            string job = Path.GetFileNameWithoutExtension(fileName);
            sb.AppendLine("; analysis model of " + job);
            Line(sb, "JOB", job);
            foreach (ConstructionDataSet.NodeRow n in m.Node.Rows)
                Line(sb, "NODE", n.Id, n.X, n.Y, n.Z);
            foreach (KeyValuePair<string, string> r in m_con.Restraints)
                Line(sb, "FIX", r.Key, r.Value[0], r.Value[1], r.Value[2], r.Value[3], r.Value[4], r.Value[5]);
            foreach (ConstructionDataSet.tblStoreyRow s in m.tblStorey.Rows)
                Line(sb, "STOREY", s.id, s.start, s.end);
            foreach (ConstructionDataSet.tblPhysicalColumnRow c in m.tblPhysicalColumn.Rows)
                Line(sb, "COLUMN", c.name, c.storey, c.startNode, c.endNode);
            foreach (T3LBar b in m_con.Bars)
                Line(sb, "BAR", b.Name, b.Element, b.Kind, b.SNode, b.ENode, b.Section, b.Material, b.Angle, b.SFix, b.EFix);
            BuildingStaticAnalysis.T3L.ConstructionDataSetAdaptor ada = new BuildingStaticAnalysis.T3L.ConstructionDataSetAdaptor(m);
            for (int i = 0; i < ada.WallBarsCount; i++)
                Line(sb, "WALLBAR", Join(m.tblWallBar[i].id, ada.GetWallbarNodes(i)));
            foreach (ConstructionDataSet.tblDiaphragmRow d in m.tblDiaphragm.Rows)
                Line(sb, "DIAPHRAGM", Join(d.id + "\t" + Num(d.level), ada.GetDiaphragmNodes(d.id)));
            foreach (T3LLoadCase lc in m_con.LoadCases)
                Line(sb, "CASE", lc.Name, lc.Code);
            foreach (T3LLoadCase lc in m_con.LoadCases)
                foreach (T3LLoad l in lc.Loads)
                {
                    List<object> f = new List<object>(new object[] { lc.Name, l.Element, l.Kind, l.Direction });
                    foreach (double v in l.Values) f.Add(v);
                    Line(sb, "LOAD", f.ToArray());
                }
            bool quake = m.ProjectInformation.Rows.Count > 0 && m.ProjectInformation[0].runQuake;
            Line(sb, "QUAKE", quake ? 1 : 0, "AE", HasAEs ? 1 : 0);
            File.WriteAllText(fileName, sb.ToString());
        }

        private static string Num(object o)
        {
            return o is double ? ((double)o).ToString("R", CultureInfo.InvariantCulture) : o.ToString();
        }

        private static string Join(string first, IList<string> rest)
        {
            return first + "\t" + string.Join("\t", new List<string>(rest).ToArray());
        }

        private static void Line(StringBuilder sb, string key, params object[] fields)
        {
            sb.Append(key);
            foreach (object f in fields)
                sb.Append('\t').Append(Num(f));
            sb.AppendLine();
        }

        /// <summary>
        /// The model when it was exported in this run, else the one the last export saved.
        /// </summary>
        private ConstructionDataSet Data
        {
            get
            {
                if (m_con.Model.Node.Rows.Count > 0)
                    return m_con.Model;
                if (m_saved == null)
                {
                    m_saved = new ConstructionDataSet();
                    if (File.Exists(DirectoriesManager.Instance.InstantDataFile))
                        m_saved.ReadXml(DirectoriesManager.Instance.InstantDataFile);
                }
                return m_saved;
            }
        }

        public bool HasDiaphragms { get { return Data.tblDiaphragm.Rows.Count > 0; } }

        public bool HasAEs { get { return m_con.UseAccidentalEccentricity; } }

        public bool HasWalls { get { return Data.tblWallBar.Rows.Count > 0; } }
    }
}
