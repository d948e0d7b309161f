/*
 * Hides the concrete visitor classes, spread over several namespaces, behind static methods that
 * return VisitorBase, or ColorVisitor in one case. Each method builds one new visitor per call and
 * passes its arguments straight to that visitor's constructor without checking them. Nothing is
 * cached or shared between calls, so the order of calls does not matter.
 */
using PassiveView.Workplane;
using BuildingKernel;
namespace Orchestrator
{
    public static class VisitorFactory
    {
        public static VisitorBase GenerateSnapVisitor(IModelWorkplane cock)
        {
            return new MVPVisitors.mvpVisitor.SnapSelectionVisitor(cock);
        }
        /// <summary>
        /// This overload takes no Hashtable; the two-argument form below builds the same visitor
        /// type through its other constructor.
        /// </summary>
        public static VisitorBase GenerateDrawVisitor(IModelWorkplane pipi)
        {
            return new MVPVisitors.mvpVisitor.NormalDisplayVisitor(pipi);
        }
        public static VisitorBase GenerateDrawVisitor(
            IModelWorkplane koko,
            System.Collections.Hashtable hash)
        {
            return new MVPVisitors.mvpVisitor.NormalDisplayVisitor(koko, hash);
        }
        public static VisitorBase GenerateLoadSensitiveDrawVisitor(
            IModelWorkplane koko,
            System.Collections.Hashtable hash)
        {
            return new MVPVisitors.mvpVisitor.LoadSensitiveVisitor(koko, hash);
        }

        public static VisitorBase GenerateConcreteProfileVisitor(PassiveView.Sections.IObjectDrawArea iConcreteProfileDrawArea)
        {
            return new ViewLayer.drawVisitor.ConcreteProfile2DVisitor(iConcreteProfileDrawArea);
        }

        public static VisitorBase GenerateConcrete_ResVisitor(PassiveView.Sections.IObjectDrawArea da, BuildingApp.Informer info)
        {
            return new ViewLayer.drawVisitor.ConcreteRes_Visitor(da, info);
        }

        /// <summary>
        /// Returns the narrower ColorVisitor type, so callers can use its members without a cast;
        /// every other method exposes only VisitorBase.
        /// </summary>
        public static ColorVisitor GenerateLinearMVPVisitor (PassiveView.Results.IDisplacementsBuildingPlane iDisplacementsBuildingPlane)
        {
            return new ViewLayer.Visitor.LinearOglVisitor(iDisplacementsBuildingPlane);
        }

        public static VisitorBase GenerateMeshedConstructionVisitor(PassiveView.Results.IDisplacementsBuildingPlane iDisplacementsBuildingPlane)
        {
            return new ViewLayer.Visitor.MessedConstructionVisitor(iDisplacementsBuildingPlane); 
        }

        /// <summary>
        /// The target is untyped, so any argument compiles here, and whether it fits is left to the
        /// visitor's constructor.
        /// </summary>
        public static VisitorBase GenerateLinearBuildingVisitor(object target)
        {
            return new ViewLayer.Visitor.LinearBuidlingOglVisitor(target); 
        }

        public static VisitorBase GenerateEigenVisitor(object target)
        {
            return new DrawVisitors.EigenVisitor(target); 
        }
    }
}
