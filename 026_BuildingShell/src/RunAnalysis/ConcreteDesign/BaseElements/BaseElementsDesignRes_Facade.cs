/*
 * Exposes one base element's design-check results, loading them only when the calculation handler
 * reports them as current. The constructor asks the handler whether results are current; if so, it
 * reads the handler's output file into a dsBaseElementsDesignOutput dataset, wraps it in a
 * BaseElementsDesignInfoProvider and gives that provider's full verifications to a new
 * BE_Design_Object. Every later query reads through that provider. Results are loaded once, at
 * construction, so a later change in currency does not refresh them.
 */
using BuildingShell.RunAnalysis.Analysis;
using BuildingStruct;
using ConcreteDesigner.BaseElements;

namespace BuildingShell.RunAnalysis.ConcreteDesign.BaseElements {
    public class BaseElementsDesignRes_Facade {


        private IBaseDesignCalculationHandler                      handler    ;
        private BuildingStruct.BaseElement                         m_base     ;
        /// <summary>
        /// Stays null when results were not current at construction, so every Has* property and
        /// GetResult_* method then returns false.
        /// </summary>
        private ConcreteDesigner.BaseElements.BaseElementsDesignInfoProvider      provider   ;

        /// <summary>
        /// Created only together with the provider, so it is null whenever the provider is null.
        /// </summary>
        private BE_Design_Object     m_design_object; 


        /// <summary>
        /// Holds the last currency answer from the handler; it is set in the constructor and
        /// updated by each ResultsAreCurrent read.
        /// </summary>
        bool                         m_curr     ;

        
        /// <summary>
        /// Forwards the value to the handler viewed as a BaseDesign_Model through an "as" cast; the
        /// facade keeps no copy of it.
        /// </summary>
        public InstantResultsFacade           Fac        {set { (handler as BaseDesign_Model).Fac = value;}                }



        public  BaseElementsDesignRes_Facade( BuildingStruct.BaseElement be, IBaseDesignCalculationHandler handler )
        {
            
            m_base                  = be;
            this.handler            = handler;
            // Decides whether anything is loaded at all; when false, the facade stays empty for
            // its whole lifetime.
            m_curr                  = handler.ResultsAreCurrent(m_base, true);

            if (m_curr)
            {
                string xml_string   = handler.GetOutputFileName(m_base);
                var          xml_data = new dsBaseElementsDesignOutput();


                // ReadXml fills the dataset from the file path returned by the handler.
                xml_data.ReadXml(xml_string);
                
                provider            = new BaseElementsDesignInfoProvider(xml_data);

                m_design_object = new BE_Design_Object(be);

                // Hands the provider's full verification results to the design object, which
                // Get_Res_Data later returns.
                m_design_object.VerificationResults = provider.Full_Verifications;

                
            }
        }

        public bool ResultsAreCurrent
        {
            get
            {
                // Queries the handler again on every read but does not reload the provider, so the
                // loaded results may no longer match a true or false answer here.
                m_curr              = handler.ResultsAreCurrent(m_base, true);
                return m_curr;
            }
        }

        public bool HasDesignRes
        {
            get
            {
                if ( provider == null)
                {
                    return false;
                }
                return provider.Has_Design_Res;
            }
        }

        public bool HasBalanceRes
        {
            get
            {
                if (provider == null)
                {
                    return false;
                }
                return provider.Has_Balance_Res;
            }
        }

        public bool HasSoilRes
        {
            get
            {
                if (provider == null)
                {
                    return false;
                }
                return provider.Has_Soil_Res;
            }
        }

        public bool HasSoilDesignRes
        {
            get
            {
                if (provider == null)
                {
                    return false;
                }
                return provider.Has_SoilDesign;
            }
        }

        public bool HasSlidingRes
        {
            get
            {
                if (provider == null)
                {
                    return false;
                }
                return provider.Has_Sliding_Res;
            }
        }

        /// <summary>
        /// A false result can mean the check failed or that nothing was loaded; use the matching
        /// Has* property to tell these apart.
        /// </summary>
        public bool GetResult_Balance()
        {
            if (provider == null)
            {
                return false;
            }
            return provider.GetResult_Balance();
        }

        public bool GetResult_Design()
        {
            if (provider == null)
            {
                return false;
            }
            return provider.GetResult_Design();
        }

        public bool GetResult_Bending()
        {
            if (provider == null)
            {
                return false;
            }
            return provider.GetResult_Design_Bending();
        }

        public bool GetResult_Drilling()
        {
            if (provider == null)
            {
                return false;
            }
            return provider.GetResult_Design_Drilling();
        }

        public bool GetResult_Shearing()
        {
            if (provider == null)
            {
                return false;
            }
            return provider.GetResult_Design_Shearing();
        }


        public bool GetResult_Sliding()
        {
            if (provider == null)
            {
                return false;
            }
            return provider.GetResult_Sliding();
        }


        public bool GetResult_SoilFooting()
        {
            if (provider == null)
            {
                return false;
            }
            return provider.GetResult_SoilFooting();
        }
        public bool GetResult_SoilDesign()
        {
            if (provider == null)
            {
                return false;
            }
            return provider.GetResult_Checks_SoilDesign();
        }

        public bool Get_All_Pass()
        {
            if (provider == null)
            {
                return false;
            }

            //Даже если результат не загружен - считаем pass=true
            bool has_balance    = provider.Has_Balance_Res;
            bool has_sliding    = provider.Has_Sliding_Res;
            bool has_soil       = provider.Has_Soil_Res;
            bool has_design     = provider.Has_Design_Res;
            bool has_soilDign   = provider.Has_SoilDesign;

            bool balance_passed = provider.GetResult_Balance();
            bool sliding_passed = provider.GetResult_Sliding();
            bool soil_passed    = provider.GetResult_SoilFooting();
            bool design_passed  = provider.GetResult_Design();
            bool soilDesign_Passed = provider.GetResult_Checks_SoilDesign();

            // Each line reduces to "not present or passed". For example, has_sliding false with
            // sliding_passed false still gives true, while has_balance true with balance_passed
            // false gives false and makes the whole result false.
            bool currBaseBalancePass    = (has_balance && balance_passed != false) || !has_balance;
            bool currBaseSldingPass     = (has_sliding && sliding_passed != false) || !has_sliding;
            bool currBaseSoilPass       = (has_soil    && soil_passed    != false) || !has_soil; 
            bool currBaseDesignPass     = (has_design  && design_passed  != false) || !has_design;

            // Only the balance, sliding, soil footing and design checks decide the overall pass.
            return  currBaseBalancePass && currBaseSldingPass && currBaseSoilPass && currBaseDesignPass;
        }


        /// <summary>
        /// Returns null when results were not current at construction.
        /// </summary>
        public BE_Design_Object Get_Res_Data()
        {
            return m_design_object;
        }
    }
}
