using System;
using System.Collections;

namespace BuildingShell.Run
{
    /// <summary>
    /// Orders the copied rows (object[]) of a slab supports table by xpos, column 1, as
    /// DsCSDataInfoProviderSolralor sorts the supports: positions within 1e-3 compare equal.
    /// </summary>
    internal class SupportsComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            double d1 = Convert.ToDouble(((object[])x)[1]);
            double d2 = Convert.ToDouble(((object[])y)[1]);
            if (Math.Abs(d1 - d2) < 1e-3)
                return 0;
            return d1 > d2 ? 1 : -1;
        }
    }
}
