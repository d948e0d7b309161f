/*
 * Gives read access to one wall's stored shear-wall design output. The constructor asks the
 * handler whether results are current. Only then does it read the handler's output file into a
 * dataset, wrap it in a provider, and build a design object holding the full verifications. The
 * shear and bending queries report false when nothing was loaded.
 */
using System;
using BuildingShell.RunAnalysis.Analysis;
using BuildingStruct;
using ConcreteDesigner.ShearWalls;

namespace BuildingShell.RunAnalysis.ConcreteDesign.Walls
{
    public class ShearWallDesignRes_Facade
    {
        private IShearWallDesignCalculationHandler handler;
        private ShearWall wall;
        private ShearWallDesignInfoProvider provider;
        private SW_Design_Object m_design_object;

        /// <summary>
        /// The handler must actually be a ShearWallDesign_Model; with any other handler, the
        /// as-cast yields null and setting Fac throws NullReferenceException.
        /// </summary>
        public InstantResultsFacade Fac { set { (this.handler as ShearWallDesign_Model).Fac = value; } }

        bool m_curr;

        public ShearWallDesignRes_Facade(ShearWall wall, IShearWallDesignCalculationHandler handler)
        {
            this.wall = wall;
            this.handler = handler;

            // When results are not current, provider and m_design_object stay null for the life of
            // this instance.
            m_curr = handler.ResultsAreCurrent(wall,true);

            if (m_curr)
            {
                String file = handler.GetOutputFileName(wall);

                dsShearWallDesignOutput ds = new dsShearWallDesignOutput();
                ds.ReadXml(file);

                provider = new ShearWallDesignInfoProvider(ds);

                m_design_object = new SW_Design_Object(this.wall);

                m_design_object.VerificationResults = provider.Full_Verifications;

            }
        }

        /// <summary>
        /// Asks the handler again on every read, but never reloads the data, so it can turn true
        /// while provider is still null.
        /// </summary>
        public Boolean ResultsAreCurrent
        {
            get
            {
                m_curr = handler.ResultsAreCurrent(wall, true);
                return m_curr;
            }
        }

        /// <summary>
        /// Returns false when no output was loaded, so false can mean either failed or unknown.
        /// </summary>
        public Boolean GetResult_Shear()
        {
            if (this.provider == null)
                return false;

            return provider.GetResult_Shear();
        }

        public Boolean GetResult_Bending()
        {
            if (this.provider == null)
                return false;

            return provider.GetResult_Bending();
        }

        /// <summary>
        /// Returns null when results were not current at construction.
        /// </summary>
        public SW_Design_Object Get_Res_Data()
        {
            return m_design_object;
        }
    }
}
