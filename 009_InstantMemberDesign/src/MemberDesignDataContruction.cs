/*
 * Turns the result table written by the member-design run back into MD_Result objects and picks
 * the governing one. MD_ResultsInfoProvider loads the SLS, ULS and accidental combination lists
 * from a ResultsAdapter once, at construction. GetResults then maps each table row to an
 * MD_Result, resolving the stored combination number to a loading case name and that name to a
 * combination object. MD_Result compares by its largest check ratio, which GetMaxResult uses to
 * keep the highest. DS_STATUS is the empty/full flag the design run checks before starting.
 */
using AnalysisManagementKernel;
using BasicOperations;
using System;
using System.Collections.Generic;
using System.Data;

namespace InstantMemberDesign
{
    enum DS_STATUS
    {
        FULL,
        EMPTY
    }
    

    /// <summary>
    /// One member's checks for one combination; the section class and design forces are carried
    /// along but take no part in comparisons.
    /// </summary>
    public class MD_Result
    {
        private string memberId;
        Instant_Combination combination;
        int section_class;
        private double section_check_tension;
        private double section_check_n_m_v;
        private double section_check_bending_compression;
        private double section_check_shear_y;
        private double section_check_shear_z;

        //warning results

        private double member_check_result;
        private double ltb_check_bending_compression;
        private double ltb_check_bending_tension;

        //the results for actions
        private double m_Nsd;
        private double m_Vysd;
        private double m_Vzsd;
        private double m_Mysd;
        private double m_Mzsd;



        /// <summary>
        /// All-zero result with an empty id and a null combination; GetMaxResult starts from it, so
        /// its maximum ratio of 0 is the bar to beat.
        /// </summary>
        public MD_Result()
        {
            memberId = "";
            combination = null;
            section_class = 0;
            section_check_bending_compression = 0.0;
            section_check_n_m_v = 0.0;
            section_check_tension = 0.0;
            section_check_shear_y = 0.0;
            section_check_shear_z = 0.0;
            member_check_result = 0.0;
            ltb_check_bending_compression = 0.0;
            ltb_check_bending_tension = 0.0;
            Nsd = 0.0;
            Vysd = 0.0;
            Vzsd = 0.0;
            Mysd = 0.0;
            Mzsd = 0.0;
        }

        /// <summary>
        /// The parameter order is tension, bending-compression, N-M-V, then shear y and z, which
        /// differs from the field declaration order; callers must pass the values in this order.
        /// </summary>
        public MD_Result(
          string mId,
          Instant_Combination comb,
          int clas,
          double sec_result_tens,
          double sec_result_bc,
          double sec_result_nmv,
          double sec_result_sy,
          double sec_result_sz,
          double mem_result,
          double ltb_bc,
          double ltb_bt, double nsd, double vysd, double vzsd, double mysd, double mzsd)
        {
            memberId = mId;
            combination = comb;
            section_class = clas;
            section_check_n_m_v = sec_result_nmv;
            section_check_bending_compression = sec_result_bc;
            section_check_tension = sec_result_tens;
            section_check_shear_y = sec_result_sy;
            section_check_shear_z = sec_result_sz;
            member_check_result = mem_result;
            ltb_check_bending_compression = ltb_bc;
            ltb_check_bending_tension = ltb_bt;
            Nsd = nsd;
            Vysd = vysd;
            Vzsd = vzsd;
            Mysd = mysd;
            Mzsd = mzsd;
        }

        /// <summary>
        /// Largest of the eight check ratios: tension, bending-compression, N-M-V, shear y, shear
        /// z, member check, LTB bending-compression and LTB bending-tension. For 0.4, 0.7, 0.2,
        /// 0.1, 0.1, 0.9, 0.3 and 0.0 it returns 0.9.
        /// </summary>
        private double maxRatio()
        {
            return Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(this.section_check_tension, this.section_check_bending_compression), this.section_check_n_m_v), this.section_check_shear_y), this.section_check_shear_z), this.member_check_result), Math.Max(this.ltb_check_bending_compression, this.ltb_check_bending_tension));
        }

        /// <summary>
        /// Compares by largest ratio only, so two results with equal maxima are neither greater nor
        /// less than each other. A null operand throws NullReferenceException because maxRatio is
        /// called on it.
        /// </summary>
        public static bool operator >(MD_Result m1, MD_Result m2)
        {
            return m1.maxRatio() > m2.maxRatio();
        }

        public static bool operator <(MD_Result m1, MD_Result m2)
        {
            return m1.maxRatio() < m2.maxRatio();
        }

        /// <summary>
        /// Public access to the same largest ratio that the comparison operators use.
        /// </summary>
        public double MaxRatio()
        {
            return this.maxRatio();
        }

        public string MemberId
        {
            get
            {
                return this.memberId;
            }
            set
            {
                this.memberId = value;
            }
        }

        public Instant_Combination Combination
        {
            get
            {
                return this.combination;
            }
            set
            {
                this.combination = value;
            }
        }

        public int Section_class
        {
            get
            {
                return this.section_class;
            }
            set
            {
                this.section_class = value;
            }
        }

        public double Section_check_tension
        {
            get
            {
                return this.section_check_tension;
            }
            set
            {
                this.section_check_tension = value;
            }
        }

        public double Section_check_N_M_V
        {
            get
            {
                return this.section_check_n_m_v;
            }
            set
            {
                this.section_check_n_m_v = value;
            }
        }

        public double Section_check_bending_compression
        {
            get
            {
                return this.section_check_bending_compression;
            }
            set
            {
                this.section_check_bending_compression = value;
            }
        }

        public double Section_check_shear_y
        {
            get
            {
                return this.section_check_shear_y;
            }
            set
            {
                this.section_check_shear_y = value;
            }
        }

        public double Section_check_shear_z
        {
            get
            {
                return this.section_check_shear_z;
            }
            set
            {
                this.section_check_shear_z = value;
            }
        }

        public double Member_check_result
        {
            get
            {
                return this.member_check_result;
            }
            set
            {
                this.member_check_result = value;
            }
        }

        public double Ltb_check_bending_compression
        {
            get
            {
                return this.ltb_check_bending_compression;
            }
            set
            {
                this.ltb_check_bending_compression = value;
            }
        }

        public double Ltb_check_bending_tension
        {
            get
            {
                return this.ltb_check_bending_tension;
            }
            set
            {
                this.ltb_check_bending_tension = value;
            }
        }

        public double Nsd
        {
            get
            {
                return this.m_Nsd;
            }
            set
            {
                this.m_Nsd = value;
            }
        }

        public double Vysd
        {
            get
            {
                return this.m_Vysd;
            }
            set
            {
                this.m_Vysd = value;
            }
        }

        public double Vzsd
        {
            get
            {
                return this.m_Vzsd;
            }
            set
            {
                this.m_Vzsd = value;
            }
        }

        public double Mysd
        {
            get
            {
                return this.m_Mysd;
            }
            set
            {
                this.m_Mysd = value;
            }
        }

        public double Mzsd
        {
            get
            {
                return this.m_Mzsd;
            }
            set
            {
                this.m_Mzsd = value;
            }
        }
    }

    public class MD_ResultsInfoProvider
    {
        /// <summary>
        /// Combination lists per limit state, none of them null after construction; identifyCombin
        /// searches them in SLS, ULS, ULA order.
        /// </summary>
        List<Instant_Combination> _combinations_sls_list;
        List<Instant_Combination> _combinations_uls_list;
        List<Instant_Combination> _combinations_ula_list;

        private MD_Output_DataSet m_resDataSet;

        //access to results
        private ResultsAdapter m_analysisResultsAdapter;

        /// <summary>
        /// The combination lists are fetched once here, so combinations added to the adapter later
        /// are not seen by this instance.
        /// </summary>
        public MD_ResultsInfoProvider(MD_Output_DataSet dataSet, ResultsAdapter instant_res_provider)
        {
            m_resDataSet = dataSet;
            m_analysisResultsAdapter = instant_res_provider;
            initLists();
        }

        private void initLists()
        {

            // The direct cast requires the adapter to return a List<Instant_Combination> or null;
            // any other IList type throws InvalidCastException. A null result becomes an empty
            // list below, so the later Find calls never run on null.
            _combinations_sls_list = (List<Instant_Combination>)m_analysisResultsAdapter.GetRunCombinationList(INSTANT_LIMIT_STATE.SLS);
            _combinations_uls_list = (List<Instant_Combination>)m_analysisResultsAdapter.GetRunCombinationList(INSTANT_LIMIT_STATE.ULS);
            _combinations_ula_list = (List<Instant_Combination>)m_analysisResultsAdapter.GetRunCombinationList(INSTANT_LIMIT_STATE.ULA);

            if (_combinations_sls_list == null)
            {
                _combinations_sls_list = new List<Instant_Combination>(); // create an empty combination list if no sls combs are created
            }

            if (_combinations_uls_list == null)
            {
                _combinations_uls_list = new List<Instant_Combination>(); // create an empty combination list if no uls combs are created
            }

            if (_combinations_ula_list == null)
            {
                _combinations_ula_list = new List<Instant_Combination>(); // create an empty combination list if no accidental combs are created
            }
        }


        /// <summary>
        /// Builds one MD_Result per table row. The stored combination number is 1-based, so 3
        /// selects loading case name index 2, and that name is resolved through the three
        /// combination lists; a name found in none of them gives a null Combination. A non-numeric
        /// value makes Convert.ToInt32 throw, and a number outside 1..name count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public IList<MD_Result> GetResults()
        {
            IList<MD_Result> l = new List<MD_Result>();
            foreach (DataRow rw in m_resDataSet.tblResults.Rows)
            {
                MD_Output_DataSet.tblResultsRow _rw = (MD_Output_DataSet.tblResultsRow)rw;

                // The loading case name list is fetched again for every row.
                IList<String> listofcombineet = m_analysisResultsAdapter.GetLoadingCaseNames();


                l.Add(new MD_Result(_rw.member, identifyCombin(listofcombineet[Convert.ToInt32(_rw.instant_load_name) - 1]), _rw.section_class, _rw.section_check_tension, _rw.section_check_bending_compression, _rw.section_N_M_V, _rw.section_check_shear_y, _rw.section_check_shear_z, _rw.member_check_criterion, _rw.ltb_bending_compression, _rw.ltb_bending_tension, _rw.Nsd, _rw.Vysd, _rw.Vzsd, _rw.Mysd, _rw.Mzsd));
            }
            return l;

        }

        /// <summary>
        /// Returns the result with the largest ratio above 0. Ties keep the first result seen,
        /// because only a strictly greater ratio replaces the current one. With no rows, or with
        /// every ratio at or below 0, it returns the all-zero default with an empty MemberId and a
        /// null Combination.
        /// </summary>
        public MD_Result GetMaxResult()
        {
            MD_Result _max_res = new MD_Result();
            foreach (MD_Result res in GetResults())
            {
                if (res > _max_res)
                {
                    _max_res = res;
                }
            }
            return _max_res;
        }

        /// <summary>
        /// Returns the first combination with exactly this name, searching SLS, then ULS, then ULA,
        /// so a name present in two lists resolves to the earlier list; returns null when no list
        /// has it.
        /// </summary>
        private Instant_Combination identifyCombin(string name)
        {

            Instant_Combination found = _combinations_sls_list.Find(
              delegate(Instant_Combination icomb)
              {
                  return icomb.Name == name;
              });

            if (found != null) return found;

            found = _combinations_uls_list.Find(
              delegate(Instant_Combination icomb)
              {
                  return icomb.Name == name;
              });
            if (found != null) return found;



            found = _combinations_ula_list.Find(
              delegate(Instant_Combination icomb)
              {
                  return icomb.Name == name;
              });
            if (found != null) return found;



            return null;
        }
    }
}
