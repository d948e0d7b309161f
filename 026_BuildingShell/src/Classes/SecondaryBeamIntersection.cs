/*
 * Pairs a secondary beam with the point where it crosses another beam and the side of that beam it
 * lies on.
 */
namespace BuildingShell.Classes
{
    public struct SecondaryBeamIntersection
    {
        public BuildingStruct.Beam secondaryBeam;
        public BuildingGeometry.IPoint p;
        public BuildingGeometry.SIDE  side;

        public SecondaryBeamIntersection(BuildingStruct.Beam b, BuildingGeometry.IPoint p, BuildingGeometry.SIDE s)
        {
            this.side = s;
            this.secondaryBeam = b;
            this.p = p;
        }
    }
}
