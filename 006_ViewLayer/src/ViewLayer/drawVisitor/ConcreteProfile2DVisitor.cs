/*
 * Draws one concrete cross-section as a solid in the draw area's 3D view, and ignores any host
 * that is not a ConcreteProfile. A helper ConcreteProfileMVPOglVisitor produces the outer outline
 * and an optional inner outline, which become a face mesh that is extruded by 1000.0 and rotated
 * -90 degrees about Y. The mesh is put in a block named "profile", and that block and a
 * default-transformed reference to it are added to View3d.
 */
using System;
using DrawArea;
using PassiveView.Sections;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;
using ViewLayer.Visitor;
using devDept.Eyeshot;
using devDept.Eyeshot.Geometry;
using devDept.Eyeshot.Standard;
using static BasicOperations.ConfigurationAdapter;

namespace ViewLayer.drawVisitor
{
    public class ConcreteProfile2DVisitor:BuildingKernel.VisitorBase
    {
        my_DrawArea m_Area;
        ConcreteProfileMVPOglVisitor m_concrete_profileVisitor;
        public ConcreteProfile2DVisitor(IObjectDrawArea inarea)
        {
            // Only my_DrawArea is accepted, since View3d is read from it; anything else throws.
            if (!(inarea is my_DrawArea)) throw new Exception("Cannot bind visitor to control");
            m_Area = inarea as my_DrawArea;
            m_concrete_profileVisitor = new ConcreteProfileMVPOglVisitor(true);
        }
        public override void Visit(object host)
        {
            if (!(host is ConcreteProfile)) return;
            ConcreteProfile((ConcreteProfile)host);
        }
        private void ConcreteProfile(ConcreteProfile profile)
        {
            Block profileblock = new Block("profile");
            profile.Accept(m_concrete_profileVisitor);
            // The outlines can only be read after Accept, because the helper visitor fills them
            // while it visits.
            Point2D[] dataout = m_concrete_profileVisitor.GeneratedDataOut;
            Point2D[][] datain = new Point2D[1][];
            datain[0] = m_concrete_profileVisitor.GeneratedDataIn;
            Mesh newmesh = new Mesh();
            // When there is no inner outline, null is passed as the hole array and the face is
            // built from the outer outline alone.
            if (m_concrete_profileVisitor.GeneratedDataIn == null) newmesh.MakeFace(dataout,null);
            else newmesh.MakeFace(dataout, datain);
            newmesh.Color = ColorAdapter.ColorConcreteBeam;
            newmesh.FlipNormal();
            newmesh.Extrude(1000.0);
            newmesh.RotateY(-90);
            profileblock.Entities.Add((Entity)newmesh);
            // Reinforcement handling is chosen by profile subtype; other subtypes go straight on
            // to the block reference.
            if (profile is ConcreteProfileORTH) { ConcreteProfileORTH_reinf(profile as ConcreteProfileORTH); }
            else if (profile is ConcreteProfileTAU) { ConcreteProfileTAU_reinf(profile as ConcreteProfileTAU); }
            else if (profile is ConcreteProfileCIRC) { ConcreteProfileCIRC_reinf(profile as ConcreteProfileCIRC); }

            // The reference finds its block through the fixed name "profile", so both must use the
            // same string.
            BlockReference blockref = new BlockReference(new Transformation(), "profile");
            ((System.Collections.ArrayList)m_Area.View3d.Blocks).Add(profileblock);

            ((System.Collections.ArrayList)m_Area.View3d.Entities).Add(blockref);
        }

        private void ConcreteProfileTAU_reinf(ConcreteProfileTAU profile)
        {
        }

        private void ConcreteProfileCIRC_reinf(ConcreteProfileCIRC profile)
        {
        }

        private void ConcreteProfileORTH_reinf(ConcreteProfileORTH profile)
        {
        }
    }
}
