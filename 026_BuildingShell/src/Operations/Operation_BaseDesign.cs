/*
 * Checks the geometry of base elements against concrete design rules and reports the outcome
 * through the message broadcaster. Both public checks call checkBase. It looks up the element's
 * section through the informer, copies the Tau profile dimensions into a BASE_DATA record and runs
 * BaseDesignPreproc under the norm from the design data cached by the constructor. The error code
 * it returns is mapped to a localized resource message and posted with the element name.
 */
using System.Collections.Generic;
using BuildingGrid.planes;
using BuildingGrid;
using BuildingApp.ConcreteDesign;
using BuildingApp;
using BasicOperations;
using BuildingKernel;
using BuildingStruct;
using BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D;
using Tool_ConcreteDesign_Preproc;

namespace BuildingShell.Operations
{
    public class Operation_BaseDesign
    {
        private Informer m_informer;

        private ConcreteDesignData m_data;
        private List<double> level_list;

        public Operation_BaseDesign(Informer info)
        {
            m_informer = info;
            // Fetched once here; checkBase reads its CDD_Norm to choose between the EC and EKOS
            // rule sets.
            m_data = info.GetConcreteDesignData();
        }

        /// <summary>
        /// Runs the full check, including the environment checks, and posts an error message when
        /// it fails. A passing element posts nothing. Returns true only when checkBase reports
        /// NONE.
        /// </summary>
        public bool CheckBase_inBuilding(BaseElement elem)
        {
            BASE_DESIGN_ERROR res = checkBase(elem, false);
            Resourcer rcr = elem.Mediator.ResourcesAccess;

            // Codes other than the six mapped below leave this text empty, so such an error is
            // still posted, as the element name followed by " : ".
            string message = "";
            if (res == BASE_DESIGN_ERROR.ERROR_KMAX)
            {
                message = rcr.GetResourceString("MSG_BaseChecking_ERROR_KMAX");
            }
            else if (res == BASE_DESIGN_ERROR.ERROR_LY_MIN)
            {
                message = rcr.GetResourceString("MSG_BaseChecking_ERROR_LY_MIN");
            }
            else if (res == BASE_DESIGN_ERROR.ERROR_LZ_MIN)
            {
                message = rcr.GetResourceString("MSG_BaseChecking_ERROR_LZ_MIN");
            }
            else if (res == BASE_DESIGN_ERROR.ERROR_LY_LZ)
            {
                message = rcr.GetResourceString("MSG_BaseChecking_ERROR_LY_LZ");
            }
            else if (res == BASE_DESIGN_ERROR.ERROR_hMIN)
            {
                message = rcr.GetResourceString("MSG_BaseChecking_ERROR_hMIN");
            }
            else if (res == BASE_DESIGN_ERROR.ERROR_hfMIN)
            {
                message = rcr.GetResourceString("MSG_BaseChecking_ERROR_hfMIN");
            }

            if (res != BASE_DESIGN_ERROR.NONE)
            {
                MessageBroadcaster.AddMessage(elem.Name + " : " + message, MESSAGE_TYPE.ERROR);
                return false;
            }

            else
            {
                return true;
            }

        }

        /// <summary>
        /// Runs the same check and error mapping as CheckBase_inBuilding, but a passing element
        /// also posts the MSG_BaseChecking_OK information message, so the user gets feedback either
        /// way.
        /// </summary>
        public bool CheckBase_Data(BaseElement elem)
        {
            BASE_DESIGN_ERROR res = checkBase(elem, false);
            Resourcer rcr = elem.Mediator.ResourcesAccess;


            string message = "";
            if (res == BASE_DESIGN_ERROR.ERROR_KMAX)
            {
                message = rcr.GetResourceString("MSG_BaseChecking_ERROR_KMAX");
            }
            else if (res == BASE_DESIGN_ERROR.ERROR_LY_MIN)
            {
                message = rcr.GetResourceString("MSG_BaseChecking_ERROR_LY_MIN");
            }
            else if (res == BASE_DESIGN_ERROR.ERROR_LZ_MIN)
            {
                message = rcr.GetResourceString("MSG_BaseChecking_ERROR_LZ_MIN");
            }
            else if (res == BASE_DESIGN_ERROR.ERROR_LY_LZ)
            {
                message = rcr.GetResourceString("MSG_BaseChecking_ERROR_LY_LZ");
            }
              else if (res == BASE_DESIGN_ERROR.ERROR_hMIN)
            {
                message = rcr.GetResourceString("MSG_BaseChecking_ERROR_hMIN");
            }
              else if (res == BASE_DESIGN_ERROR.ERROR_hfMIN)
            {
                message = rcr.GetResourceString("MSG_BaseChecking_ERROR_hfMIN");
            }

            if (res == BASE_DESIGN_ERROR.NONE)
            {
                MessageBroadcaster.AddMessage(rcr.GetResourceString("MSG_BaseChecking_OK"), MESSAGE_TYPE.INFORMATION);
            } 
            bool success = (res == BASE_DESIGN_ERROR.NONE);
            if (!success)
            {
                MessageBroadcaster.AddMessage(elem.Name + " : " + message, MESSAGE_TYPE.ERROR);
            }

            return success;

        }

        /// <summary>
        /// Returns the first error found. The CheckBase section checks run first, and the
        /// environment checks run only when those pass and is_solo_check is false. An element whose
        /// profile is not a Profile3D_Tau is not examined and yields NONE.
        /// </summary>
        private BASE_DESIGN_ERROR checkBase(BaseElement elem, bool is_solo_check)
        {

            // The cast throws InvalidCastException if the section stored under Section_ID is not a
            // BaseElementSection.
            BuildingStruct.Section.BaseElementSection baseSection = (BuildingStruct.Section.BaseElementSection)m_informer.GetSection((elem).Section_ID);
            Profile3D profile = baseSection.Profile;
            BASE_DATA data = new BASE_DATA();

            if (profile is BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D.Profile3D_Tau)
            {

                BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D.Profile3D_Tau tau = profile as BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D.Profile3D_Tau;
                // Any positive pyramid height makes the section a pyramid; zero or a negative
                // height gives the orthogonal type.
                data.section_type = tau.HPyramid > 0 ? BASE_SECTION.SECTION_PYRAMID : BASE_SECTION.SECTION_ORTHO;

                data.ly = tau.Ly;
                data.lz = tau.Lz;
                data.lyc = tau.Lcy;
                data.lzc = tau.Lcz;
                // The opposite offset is what remains of the length: for Ly 2.0, Lcy 0.4 and Ky
                // 0.6, ky1 is 1.0 and ky2 is 0.6. The z values are derived the same way.
                data.ky1 = tau.Ly - tau.Lcy - tau.Ky;
                data.ky2 = tau.Ky;
                data.kz1 = tau.Lz - tau.Lcz - tau.Kz;
                data.kz2 = tau.Kz;
                data.h = tau.HPyramid + tau.Hf;
                data.H = tau.Htotal;
                data.hf = tau.Hf;
                // Any norm other than EC falls back to the EKOS rules.
                BaseDesignPreproc preproc = new BaseDesignPreproc(data, m_data.CDD_Norm == CDD_Norm.EC ? DESIGN_RULE.EC : DESIGN_RULE.EKOS);
                BASE_DESIGN_ERROR result = preproc.CheckBase();
                if (result != BASE_DESIGN_ERROR.NONE) return result;

                if (!is_solo_check)
                {
                BASE_DESIGN_ERROR result2 = preproc.CheckBaseTowardsEnvironment();
                if (result2 != BASE_DESIGN_ERROR.NONE) return result2;
            }
            }

            return BASE_DESIGN_ERROR.NONE;

        }

        internal bool CheckBase_Input(BaseElement strip)
        {
            return true;
        }        
    }
}
