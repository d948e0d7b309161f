/*
 * Static helpers for automatic load generation. They find or create an automatic linear loading
 * case of a given type and add components through the command system. They also build load
 * description strings and compute the angle between a slab plane and a line's local axis.
 */
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingApp;
using BuildingShell.Selection;
using BuildingApp.BuildingStruct;
using BuildingApp.Command;
using BuildingStruct;
using BuildingMath.Math;
using BuildingGeometry;
using BasicOperations;
using BuildingApp.BuildingStruct.Creature;
using BuildingMath;
using BuildingShell.Classes;
using BuildingKernel;

namespace BuildingShell.RunAnalysis.LoadGeneration
{
    static class LoadingCase_Operations
    {
        /// <summary>
        /// Returns the first existing automatic case whose Auto_type matches; otherwise creates one
        /// through StructuralElementsFactory and adds it under the container, so repeated calls
        /// with one type reuse one case. The container must also be a ModelComponent, since it is
        /// passed on through an as cast.
        /// </summary>
        static internal AutomaticLinearLoadingCase getAutomaticLoadingCase(BuildingApplication application, AutoLoadingCaseType autoType, ILoadingCaseContainer lcContainer)
        {

            Construction construction = application.Document.Construction as Construction;
            // search for a case

            for (int i = 0; i < lcContainer.LoadingCases.NumberOfChildren; i++)
            {
                LoadingCase lc = lcContainer.LoadingCases[i] as LoadingCase;
                if (lc is AutomaticLinearLoadingCase)
                {
                    AutomaticLinearLoadingCase alc = lc as AutomaticLinearLoadingCase;
                    if (alc.Auto_type == autoType)
                        return alc;
                }
            }
            // If not find - add
            AutomaticLinearLoadingCase component = StructuralElementsFactory.CreateAutomaticLinearLoadingCase(construction, autoType, lcContainer as ModelComponent) as AutomaticLinearLoadingCase;
            addComponent(application, component, lcContainer as ModelComponent);
            return component;
        }

        static internal void addComponent(BuildingApplication application, ModelComponent component, ModelComponent parent)
        {

            // The parent is selected before the AddCommand runs. The command is executed directly
            // and then registered with the CommandHandler.
            application.Document.Construction.Select(parent, false);
            BuildingApp.Command.AddCommand ac = new BuildingApp.Command.AddCommand(application.Document.Construction, component, false);
            ac.Execute();
            application.CommandHandler.AddCommand(ac);
        }
        static internal string makeRegularDescription(Resourcer res, Detailed_IntersectionInfo info, SIDE side)
        {
            // Example: slab "S1" with beam "B2" on the right side gives "S1 (B2)  - " followed by
            // the STR_RIGHT text; with no beam, the result is "S1 - " followed by the side text.
            // Any side other than RIGHTSIDE gets the left text.
            string left_right = info.slab_name;
            if (info.component is Beam)
            {
                left_right += " (";
                left_right += (info.component as Beam).Name;
                left_right += ") ";
            }
            left_right += " - ";


            string str_right = res.GetResourceString("STR_RIGHT");
            string str_left = res.GetResourceString("STR_LEFT");

            if (side == SIDE.RIGHTSIDE)
                left_right += str_right;
            else
                left_right += str_left;
            return left_right;
        }
        /// <summary>
        /// Produces the STR_ReactionFrom text, a space and the name, then appends " (description )"
        /// only when the description is not empty.
        /// </summary>
        static internal string makeReactionDescription(Resourcer resor, string name, string description )
        {
            string str = resor.GetResourceString("STR_ReactionFrom");
            str += " ";
            str += name;
            if (description != "")
            {
                str += " (";
                str += description;
                str += " )";
            }
            return str;
        }
        /// <summary>
        /// Gets the corrction angle if a hinge forms after load application
        /// </summary>
        /// <param name="area"></param>
        /// <param name="line"></param>
        /// <param name="rot_x"></param>
        /// <returns></returns>
        static internal double GetCorrectionAngle(Area area, Line line, double rot_x)
        {
            // local axis of the element
            Vector3D dir1 = null;
            Vector3D dir2 = null;
            Vector3D dir3 = null;
            // LocalAxis fills the three direction vectors through ref for the line rotated by
            // rot_x; only the second axis is used below.
            line.LocalAxis(ref dir1, ref dir2, ref dir3, rot_x);
            Vector3D AreaNormal = area.normal;
            double angle = Vector3D.Angle(AreaNormal, dir2);
            // The angle, in degrees, is folded into 0 to 90 so that the direction of the normal
            // does not matter; for example, 120 becomes 60.
            if (angle > 90)
                angle = 180 - angle;
            return angle;
        }
        /// <summary>
        /// Gets the corrction angle if a hinge forms after load application
        /// </summary>
        /// <param name="infor"></param>
        /// <param name="info"></param>
        /// <param name="line"></param>
        /// <param name="rot_x"></param>
        /// <returns></returns>
        static internal double GetCorrectionAngle(Informer infor, Detailed_IntersectionInfo info, Line line, double rot_x)
        {
            Slab slab=null;
            // Returns 0 when the name does not resolve to a Slab.
            ModelComponent cmp = infor.GetConstructionItem(info.slab_name);
            if( cmp is Slab)
                slab=cmp as Slab;
            if (slab == null)
                return 0;
            return GetCorrectionAngle(slab.Area, line, rot_x);
        }
    }
}
