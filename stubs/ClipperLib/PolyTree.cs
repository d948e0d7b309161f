// Stand-in for ClipperLib.PolyTree of ClipperLib 6.x: the root of a clipping result, itself
// without a contour; its Childs are the outer polygons.
namespace ClipperLib
{
    public class PolyTree : PolyNode
    {
    }
}
