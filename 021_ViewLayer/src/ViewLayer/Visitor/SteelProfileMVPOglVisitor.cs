/*
 * Maps steel profile objects to their outline generators: each Visit override forwards one profile
 * type to a matching generate method. MVPOglVisitor reads the inherited GeneratedDataOut and
 * GeneratedDataIn arrays from this visitor right after each Accept. The pipe case passes the
 * profile's d and t to the inherited GenerateTubeMesh.
 */
using BuildingProfiles3DSteel.visitor;
using BuildingProfiles3DSteel;
using BuildingProfiles3DSteel.Profiles3D;
using BuildingBasicStructuralElements.Section.ProfileSections.ColdFormed;
using GeomTransformations;
using BuildingGeometry;
using BuildingMath.Math;
using BuildingBasicStructuralElements.Section.ProfileSections.HotRolled;
using BuildingBasicStructuralElements.Section.ProfileSections.PackedSections;
using BuildingProfiles3DSteel.Profiles3D.HotRolled;
using BuildingProfiles3DSteel.Profiles3D.ColdFormed;
using BuildingBasicStructuralElements.Section.ProfileSections.Welded;
using BuildingProfiles3DSteel.Profiles3D.Welded;

namespace ViewLayer.Visitor
{
    /// <summary>
    /// MVPOglVisitor uses one instance for all steel beam and column sections, so each visit's
    /// output must be consumed before the next Accept.
    /// </summary>
    public class SteelProfileMVPOglVisitor:MVPOglProfileVisitor
    {
        public SteelProfileMVPOglVisitor()
        {

        }
        #region Atomic-Shapes
        public override void Visit(Profile3D_RectHot hs) 
        {
            generateDataForRectHotSection(hs);
        }
        public override void Visit(Profile3D_IHot hs)
        {
            generateDataForIHotSection(hs);
        }
        public override void Visit(Profile3D_The hs)
        {
            generateDataForTheSection(hs);
        }
        public override void Visit(Profile3D_Uph hs)
        {
            generateDataForUPHotSection(hs);
        }
        public override void Visit(Profile3D_Tub hs)
        {
            GenerateDataForTubSection(hs);
        }
        public override void Visit(Profile3D_Pipe hs)
        {
           generateDataForPipeSection(hs);
        }
        #endregion
        #region Multi-Shapes
         
       protected virtual void generateDataForPipeSection(Profile3D_Pipe prof)
        {
            GenerateTubeMesh(prof.d, prof.t);
        }

        #endregion

    }
}
