using System;
using BuildingShell.RunAnalysis.Analysis;
using BuildingStruct;
using ConcreteDesigner.StripFoundations;

namespace BuildingShell.RunAnalysis.ConcreteDesign.Strips
{
    /// <summary>
    /// Loads the saved strip foundation design output only when the handler reports that the
    /// results are current. Otherwise the provider and design object stay null and every check
    /// reads as absent and not passed.
    /// </summary>
    public class StripDesignRes_Facade
    {
        private IStripDesignCalculationHandler handler;
        private StripFoundation strip;
        private StripDesignInfoProvider provider;
        private SF_Design_Object m_design_object;

        /// <summary>
        /// Throws if the handler is not a StripDesign_Model.
        /// </summary>
        public InstantResultsFacade Fac { set { (this.handler as StripDesign_Model).Fac = value; } }

        bool m_curr;

        public StripDesignRes_Facade(StripFoundation strip, IStripDesignCalculationHandler handler)
        {
            this.strip = strip;
            this.handler = handler;

            m_curr = handler.ResultsAreCurrent(strip, true);

            if (m_curr)
            {
                String file = handler.GetOutputFileName(strip);

                dsStripDesignOutput ds = new dsStripDesignOutput();
                ds.ReadXml(file);

                provider = new StripDesignInfoProvider(ds);

                m_design_object = new SF_Design_Object(this.strip);

                m_design_object.VerificationResults = provider.Full_Verifications;
            }
        }

        /// <summary>
        /// Asks the handler again on every read, but the loaded data is not reloaded when the
        /// answer changes.
        /// </summary>
        public Boolean ResultsAreCurrent
        {
            get
            {
                m_curr = handler.ResultsAreCurrent(strip, true);
                return m_curr;
            }
        }

        public Boolean HasSoilRes
        {
            get { return provider != null && provider.Has_Soil_Res; }
        }

        public Boolean HasDesignRes
        {
            get { return provider != null && provider.Has_Design_Res; }
        }

        /// <summary>
        /// Flange bending is checked only for strips whose flanges need bending reinforcement.
        /// </summary>
        public Boolean HasDesignRes_Flange_Bending
        {
            get { return provider != null && provider.Has_Design_Bending_Flange; }
        }

        public Boolean GetResult_Soil()
        {
            return provider != null && provider.GetResult_Soil();
        }

        public Boolean GetResult_Design()
        {
            return provider != null && provider.GetResult_Design();
        }

        public Boolean GetResult_Design_Bending_Web()
        {
            return provider != null && provider.GetResult_Design_Bending_Web();
        }

        public Boolean GetResult_Design_Bending_Flange()
        {
            return provider != null && provider.GetResult_Design_Bending_Flange();
        }

        public Boolean GetResult_Design_Shear_Web()
        {
            return provider != null && provider.GetResult_Design_Shear_Web();
        }

        public Boolean GetResult_Design_Shear_Flange()
        {
            return provider != null && provider.GetResult_Design_Shear_Flange();
        }

        /// <summary>
        /// False when no results were loaded; otherwise a check that was not run counts as
        /// passed, as for base elements.
        /// </summary>
        public Boolean Get_All_Pass()
        {
            if (provider == null)
                return false;

            bool soilPass = !provider.Has_Soil_Res || provider.GetResult_Soil();
            bool designPass = !provider.Has_Design_Res || provider.GetResult_Design();

            return soilPass && designPass;
        }

        /// <summary>
        /// Null when results were not current at construction.
        /// </summary>
        public SF_Design_Object Get_Res_Data()
        {
            return m_design_object;
        }
    }
}
