namespace BuildingShell.RunAnalysis
{
    /// <summary>
    /// A bar of the analysis model: one mesh member of a building element (Element), between
    /// two model nodes. Kind is COLUMN, BEAM, COMPOSITE (a composite beam acting with its
    /// slab), BRACING, STRIP (a strip foundation, on the soil) or WALLBEAM; Angle is the
    /// element's rotation about its axis in degrees; SFix and EFix are the connections at the
    /// two ends, six flags Dx Dy Dz Rx Ry Rz, '1' where the freedom is carried over.
    /// </summary>
    public class T3LBar
    {
        public string Name;
        public string Element;
        public string Kind;
        public string SNode;
        public string ENode;
        public string Section;
        public string Material;
        public double Angle;
        public string SFix = "111111";
        public string EFix = "111111";

        public T3LBar(string name, string element, string kind, string sNode, string eNode, string section, string material, double angle)
        {
            Name = name;
            Element = element;
            Kind = kind;
            SNode = sNode;
            ENode = eNode;
            Section = section;
            Material = material;
            Angle = angle;
        }
    }
}
