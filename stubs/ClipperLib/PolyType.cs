// Stand-in for ClipperLib.PolyType of ClipperLib 6.x: whether a path is added as subject or as
// clip; Clipper2 takes the two through AddSubject and AddClip.
namespace ClipperLib
{
    public enum PolyType
    {
        ptSubject,
        ptClip
    }
}
