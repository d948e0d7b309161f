/*
 * Enumerates the structural element kinds a user can choose to add in the workplane.
 */
namespace PassiveView.Workplane {
    public enum ELEMENT_TYPE {
        PrimarySteelBeam, SecondarySteelBeam,
        PrimaryCompositeBeam, SecondaryCompositeBeam, ConcreteBeam,
        ShearWall, Slab, CompositeSlab, Support,
        SteelColumn, ConcreteColumn, Bracing,
        StripFoundation, Base,
        /// <summary>
        /// Values are implicit, so None is 15 and default(ELEMENT_TYPE) is PrimarySteelBeam;
        /// inserting a member before None renumbers everything after it.
        /// </summary>
        GroundPart, None,
        STEEL_BEAM_VIERENDEEL, COMPOSITE_BEAM_VIERENDEEL
    }
}
