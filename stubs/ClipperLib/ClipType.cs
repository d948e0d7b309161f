// Stand-in for ClipperLib.ClipType of ClipperLib 6.x: the boolean operation; handed on as
// Clipper2Lib.ClipType.
namespace ClipperLib
{
    public enum ClipType
    {
        ctUnion
    }
}
