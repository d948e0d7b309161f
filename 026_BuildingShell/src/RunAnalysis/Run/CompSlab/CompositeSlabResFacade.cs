/*
 * Exposes a composite slab's EC4 run results behind ICompositeResFacade. The constructor asks the
 * handler whether results are current. Only then does it open the output file through
 * DsSlabResultsInfoProvider and load the input XML into dsSlabCollectionEC4, both named from the
 * slab's run name. The result getters forward to the provider and return null when m_curr is
 * false. The model geometry getters read the input dataset and throw instead.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using BuildingApp;
using EC4CompositeProc;
using BuildingStruct;
using BuildingShell.Run;

namespace BuildingShell.RunAnalysis.Run.CompSlab
{
    public class CompositeSlabResFacade : ICompositeResFacade
    {
        DsSlabResultsInfoProvider provider;
        ICalculationHandler handler;
        CompositeSlab slab;

        EC4CompositeProc.SlabProc.dsSlabCollectionEC4 inDataSet;

        /// <summary>
        /// Caches the currency check. The ResultsAreCurrent property refreshes it, so the getters
        /// follow the most recent check.
        /// </summary>
        private bool m_curr;

        public CompositeSlabResFacade(CompositeSlab slab, ICalculationHandler handler)
        {
            this.slab = slab;
            this.handler = handler;

            // The true flag is passed to the handler's check both here and in the property.
            m_curr = handler.ResultsAreCurrent(slab, true);

            if (m_curr)
            {
                string outFileName = BuildingKernel.DirectoriesManager.Instance.GetEC4SlabOutputFileName(handler.GetRunName(slab));
                provider = new DsSlabResultsInfoProvider(outFileName);

                inDataSet = new EC4CompositeProc.SlabProc.dsSlabCollectionEC4();
                string inFileName = BuildingKernel.DirectoriesManager.Instance.GetEC4SlabXmlDataFileName(handler.GetRunName(slab), false);
                // The input dataset supplies the model length and support positions.
                inDataSet.ReadXml(inFileName);
            }
        }

        public bool ResultsAreCurrent
        {
            get
            {
                // Results also count as stale when either file was not loaded at construction.
                // This holds even if the run became current afterwards.
                m_curr = handler.ResultsAreCurrent(slab, true) && provider != null && inDataSet != null;
                return m_curr;
            }
        }

        public IList<EC4_LoadingCase> GetEC4LoadingCases()
        {
            if (!m_curr)
                return null;

            return provider.GetEC4LoadingCases();
        }

        public IList<EC4_Combination> GetEC4Combinations_SLS()
        {
            if (!m_curr)
                return null;
            return provider.GetEC4CombinationsSLS();
        }

        public IList<EC4_Combination> GetEC4Combinations_ULS()
        {
            if (!m_curr)
                return null;
            return provider.GetEC4CombinationsULS();
        }

        public EC4_ReinforcementsResult GetWorseReinforcementRes()
        {
            if (!m_curr)
                return null;
            return provider.GetWorseReinforcementRes();
        }

        public EC4_FireResult GetWorseFireRes()
        {
            if (!m_curr)
                return null;
            return provider.GetWorseFireRes();
        }

        public bool HasFire()
        {
            IList<EC4_FireResult> list = provider.GetFireResults();
            return list.Count > 0;
        }

        public EC4_SlabBendingAndShearResult GetMaxBendingAndShearResMixte()
        {
            if (!m_curr)
                return null;
            return provider.GetMaxBendingAndShearResMixte();
        }

        public EC4_Result GetMaxBendingResConstruction()
        {
            if (!m_curr)
                return null;
            return provider.GetMaxBendingResConstruction();
        }

        public EC4_Result GetMaxDeformationResConstruction()
        {
            if (!m_curr)
                return null;
            return provider.GetMaxDeformationResConstruction();
        }

        public EC4_Result GetMaxDeformationResMixte()
        {
            if (!m_curr)
                return null;
            return provider.GetMaxDeformationResMixte();
        }

        public EC4_Result GetMaxLongShearResMixte()
        {
            if (!m_curr)
                return null;
            return provider.GetMaxLongShearResMixte();
        }

        public double GetModelLen()
        {
            if (!m_curr)
                throw new Exception("Should not be called");
            // The length is read from the first slab row, so the dataset must hold at least one
            // slab row.
            return (double) inDataSet.tblSlab.Rows[0]["Length"];
        }

        public double[] GetModelSupports()
        {
            if (!m_curr)
                throw new Exception("Should not be called");
            int rcount = inDataSet.tblSlabSupports.Rows.Count;
            // With no support rows this returns null rather than an empty array.
            if (rcount <= 0)
                return null;

            double[] list = new double[rcount];
            int j = 0;
            // Support positions keep the dataset's row order.
            foreach (EC4CompositeProc.SlabProc.dsSlabCollectionEC4.tblSlabSupportsRow row in inDataSet.tblSlabSupports.Rows)
                list[j++] = row.xpos;

            return list;
        }
    }
}
