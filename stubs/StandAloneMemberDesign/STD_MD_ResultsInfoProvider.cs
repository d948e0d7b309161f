// Stand-in for the maker's StandAloneMemberDesign program: reads a member design output (its
// loading cases, combinations and check results). An output that holds none (the stand-in
// processor writes none) gives empty lists and no result.
using System.Collections.Generic;

namespace StandAloneMemberDesign
{
    public class STD_MD_ResultsInfoProvider
    {
        private readonly STD_MD_Output_DataSet m_ds;

        public STD_MD_ResultsInfoProvider(STD_MD_Output_DataSet ds)
        {
            m_ds = ds;
        }

        public IList<STD_MD_LoadingCase> GetLCs()
        {
            List<STD_MD_LoadingCase> list = new List<STD_MD_LoadingCase>();
            foreach (STD_MD_Output_DataSet.tblLoadingCaseRow row in m_ds.tblLoadingCase.Rows)
                list.Add(new STD_MD_LoadingCase());
            return list;
        }

        public IList<STD_MD_Combination> GetCombinSLS() { return Combinations("SLS"); }
        public IList<STD_MD_Combination> GetCombinULS() { return Combinations("ULS"); }
        public IList<STD_MD_Combination> GetCombinULA() { return Combinations("ULA"); }

        /// <summary>The result with the largest check criterion; null when the output holds none.</summary>
        public STD_MD_Result GetMaxResult()
        {
            STD_MD_Output_DataSet.tblResultRow max = null;
            foreach (STD_MD_Output_DataSet.tblResultRow row in m_ds.tblResult.Rows)
                if (!row.IscriterionNull() && (max == null || row.criterion > max.criterion))
                    max = row;
            if (max == null)
                return null;
            string name = max.IscombinationNull() ? "" : max.combination;
            foreach (STD_MD_Output_DataSet.tblCombinationRow row in m_ds.tblCombination.Rows)
                if (!row.IsnameNull() && row.name == name && !row.Islimit_stateNull())
                    return new STD_MD_Result(new STD_MD_Combination(name, LimitState(row.limit_state)), max.criterion);
            return new STD_MD_Result(new STD_MD_Combination(name, STD_MD_LIMIT_STATE.ULS), max.criterion);
        }

        private IList<STD_MD_Combination> Combinations(string limitState)
        {
            List<STD_MD_Combination> list = new List<STD_MD_Combination>();
            foreach (STD_MD_Output_DataSet.tblCombinationRow row in m_ds.tblCombination.Rows)
                if (!row.Islimit_stateNull() && row.limit_state == limitState)
                    list.Add(new STD_MD_Combination(row.IsnameNull() ? "" : row.name, LimitState(limitState)));
            return list;
        }

        private static STD_MD_LIMIT_STATE LimitState(string limitState)
        {
            return (STD_MD_LIMIT_STATE)System.Enum.Parse(typeof(STD_MD_LIMIT_STATE), limitState);
        }
    }
}
