/*
 * Extends a visitor host with visitor context object tables, an update flag and table, and calls
 * that replace or initialize context objects for a visitor.
 */
using System.Collections;

namespace BuildingKernel
{
    public interface IContextVisitorHost : IVisitorHost
    {
        Hashtable VisitorContextObjects { get; }

        bool CONeedsUpdate { set; }

        Hashtable HashCONeedsUpdate { get; }

        void UpdateCO(object oldObject, object newObject, object visitor);

        void InitializeTables(object visitor);
    }
}
