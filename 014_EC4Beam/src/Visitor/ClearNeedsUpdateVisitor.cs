/*
 * Walks the construction tree and sets CONeedsUpdate to true on every composite and leaf it
 * visits. That makes OGLVisitor rebuild the cached display lists of those nodes on its next draw.
 * Dispatch uses only the runtime type name, so a node whose type name is not listed is skipped;
 * for a composite, that skips its whole subtree.
 */
using System;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using Global_Classes;

namespace EC4_Beam.Visitor
{
    public class ClearNeedsUpdateVisitor : VisitorBase
    {
        public ClearNeedsUpdateVisitor()
        {
        }

        public override void Visit(Object host)
        {
            switch (host.GetType().Name)
            {
                case "Composite":
                case "Beam":
                case "Root":
                case "Segments":
                    this.Composite((Composite)host);
                    break;
                case "ConcentratedLoad":
                case "DistributedLoad":
                case "ConnectorRegion":
                case "MomentZ":
                case "SectionRegion":
                case "Segment":
                case "Shrinkage":
                case "Support":
                case "Temperature":
                case "TemporarySupport":
                case "Leaf":
                    this.Leaf((Leaf)host);
                    break;
            }
        }

        /// <summary>
        /// The flag is set on the composite before its children are visited. Recursion goes through
        /// Accept, so Visit dispatches each child again by type name.
        /// </summary>
        private void Composite(Composite host)
        {
            host.CONeedsUpdate = true;
            for (int i = 0; i < host.NumberOfChildren; i++)
            {
                host[i].Accept(this);
            }
        }

        private void Leaf(Leaf host)
        {
            host.CONeedsUpdate = true;
        }
    }
}
