/*
 * Holds the two OpenGL display-list names used for drawing a connector region, together with the
 * construction it belongs to.
 */
using OpenGL;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using Global_Classes;
using ElleDor;

namespace EC4_Beam.Visitor.OGLVisitor_Context_Object
{
    public class OGLConnectorRegionCO
    {
        private Construction r_Construction;

        public uint OpaqueDisplayList;

        public uint SingleConnectorList;

        public OGLConnectorRegionCO(Construction rConstruction)
        {
            r_Construction = rConstruction;
            // Each glGenLists(1) call reserves one list name, so the constructor needs a current
            // OpenGL context.
            OpaqueDisplayList = GL.glGenLists(1);
            SingleConnectorList = GL.glGenLists(1);
        }
    }
}
