/*
 * Searches on a worker thread for the live load value between 0 and -1 at which a slab stops
 * passing its composite-stage checks, using bisection over repeated kernel runs. BeginRun
 * subscribes to the kernel's Finished event and starts the thread. Each Run starts a calculation
 * and polls until myKernelFinished flags completion; the Check methods then read the envelopes and
 * tables built from r_app. Construction-stage deflection is checked once, then both ends of the
 * range are tried before bisecting. The outcome goes to m_result, and CalculationFinished is
 * raised after the kernel handler is removed, so GetRunResult is meant to be read from that event.
 */
using System;
using System.Data;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using EC4;
using EC4.BaseTypes;
using EC4_Slab.EC4SlabApp;
using Global_Classes;
using EC4_Slab.Meshed_Data_Structure;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Operation_Objects;
namespace EC4_Slab_Dll.Operations
    {
    /// <summary>
    /// Finds the highest load below one that the slab can withstand
    /// </summary>
    public class MaxQFinder
        {
        /// <summary>
        /// Raised once per BeginRun, on the worker thread, after the kernel handler has been
        /// unsubscribed.
        /// </summary>
        public event EventHandler CalculationFinished;
        private EventHandler  setCalculationFinished;
        private EC4_Slab.EC4SlabApp.EC4SlabApplication r_app;
        private EC4_Slab.Construction_Data_Structure.Composite_Children.Slab m_slab;
        /// <summary>
        /// Search range and stopping width: loads are negative values, the search runs from 0
        /// toward -1, and the step is compared by its absolute value.
        /// </summary>
        private double      m_qvalstart;
        private double      m_qvalend;
        private double      m_qvalstep_small;
        /// <summary>
        /// Written on the worker thread by HandleReturn and holds the last outcome set before
        /// CalculationFinished.
        /// </summary>
        private BATCHRUN_RESULT m_result;
        /// <summary>
        /// Set by myKernelFinished and polled by Run; Run resets it to false before each
        /// calculation.
        /// </summary>
        private bool        m_continue;
        /// <summary>
        /// Default constructor
        /// Sets intial values
        /// </summary>
        /// <param name="app"></param>
        public MaxQFinder(EC4_Slab.EC4SlabApp.EC4SlabApplication app)
            {
            r_app                   = app;
            m_qvalstart             = -0;
            m_qvalend               = -1;
            m_qvalstep_small        = -0.00001;
            setCalculationFinished  = new EventHandler(this.SetCalculationFinished);
            }
        /// <summary>
        /// Exposes the result of the search
        /// </summary>
        /// <returns></returns>
        public BATCHRUN_RESULT GetRunResult()
            {
            return m_result;
            }
        private void SetCalculationFinished(object sender, System.EventArgs e)
            {
            // This pairs with the subscription in BeginRun, so later kernel runs no longer reach
            // this instance.
            r_app.KernelFacade.CalculationHandler.Finished -= new KernelFinished(this.myKernelFinished);
            if (CalculationFinished != null)
                CalculationFinished(sender, e);
            }

        /// <summary>
        /// Starts up the search
        /// </summary>
        /// <param name="slab"></param>
        public void BeginRun(EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab)
            {
            // Subscribed before the thread starts, so the first kernel completion cannot be
            // missed.
            r_app.KernelFacade.CalculationHandler.Finished += new KernelFinished(this.myKernelFinished);
            m_slab = slab;
            ThreadStart ts = new ThreadStart(this.ThreadProcedure);
            Thread thrd = new Thread(ts);
            thrd.Start();
            }
        /// <summary>
        /// A run that throws (the kernel failing in the self weights' generation) ends as a failed
        /// construction phase. The finally block raises CalculationFinished on the worker thread,
        /// so listeners must marshal to the UI themselves.
        /// </summary>
        private void ThreadProcedure()
            {
            try
                {
                PerformRun();
                }
            catch (Exception)
                {
                HandleReturn(BATCHRUN_RESULT.CONSTR_FAILED);
                }
            finally
                {
                // Kept in finally so the handler is removed and listeners are notified whether the
                // run passed, failed its checks or threw.
                this.setCalculationFinished(this, System.EventArgs.Empty);
                }
            }
        private void HandleReturn(BATCHRUN_RESULT res)
            {
            m_result = res;
            }
        private void PerformRun()
            {
            Slab slab = m_slab;
            r_app.Document.Construction.Select(slab, false);
            bool test = false;
            // The ref flag filled by loading case generation is not consulted afterwards.
            r_app.GenerateAutomaticLoadingCases(r_app.KernelFacade, false, ref test);
            r_app.GenerateAutomaticCombinations(true);
            // First run, with the loads as generated; its results serve only the
            // construction-stage check below.
            bool started = this.Run(ref slab);
            r_app.Document.Construction.Select(slab,false);
            // Construction stage deflection does not depend on the live load, so it is checked
            // once before the search; a slab whose calculation did not start fails here.
            bool constructionResultOK = started && this.CheckConstructionResults(slab);
            if (!constructionResultOK)
                {
                this.HandleReturn(BATCHRUN_RESULT.CONSTR_FAILED);
                return;
                }
            // At a load of zero the slab must pass, or no live load can be carried and the search
            // ends with MIXTE_FAILED; RerunSlab returns true on failure.
            double qval = m_qvalstart;
            bool mixteresult = this.RerunSlab(ref slab, qval);
            if (mixteresult)
                {
                HandleReturn(BATCHRUN_RESULT.MIXTE_FAILED);
                return;
                }

            // At -1 the slab must fail; if it still passes, the limit lies outside the range and
            // MIXTE_LARGELOAD is returned.
            qval = m_qvalend;
            mixteresult = this.RerunSlab(ref slab, qval);
            if (!mixteresult)
                {
                HandleReturn(BATCHRUN_RESULT.MIXTE_LARGELOAD);
                return;
                }

            // Bisection keeps small passing and large failing; from 0 and -1 the width halves each
            // pass and drops below 0.00001 after 17 passes (2^-17 is about 7.6e-6). Example: -0.5
            // passes so small becomes -0.5, -0.75 fails so large becomes -0.75, and the next try
            // is -0.625.
            bool finished = false;
            double small = m_qvalstart;
            double large = m_qvalend;
            while (!finished)
                {
                qval = (large + small) / 2;
                bool isItSmall = this.RerunSlab(ref slab, qval);
                if (isItSmall)
                    large = qval;
                else
                    small = qval;
                double delta = System.Math.Abs(large - small);
                // The step is stored as a negative value, hence the Abs.
                if (delta < System.Math.Abs(m_qvalstep_small))
                    {
                    finished = true;
                    }
                }
            // small is the last load that passed all checks: the slab is run once more at it, so
            // its live load and results are those of the largest load found, not of the last try.
            qval = small;
            this.RerunSlab(ref slab, qval);
            HandleReturn(BATCHRUN_RESULT.MIXTE_FINISHED);

            }
        /// <summary>
        /// Returns the index of the first loading case whose name equals the localized live load
        /// name, or -1 when none matches.
        /// </summary>
        private int FindLc(EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab)
            {
            EC4.BaseTypes.Resourcer r_res = r_app.Document.Construction.Mediator.Resources;
            for (int i = 0; i < slab.LoadingCases.NumberOfChildren; i++)
                {
                if (slab.LoadingCases[i].Name == r_res.GetString("NAME_LIVE_LOAD_LC"))
                    {
                    return i;
                    }
                }
            return -1;
            }
        /// <summary>
        /// Returns true when the slab fails at qval, the inverse of a success flag. The live load
        /// case's first distributed load gets qval at both ends, which makes it uniform; with no
        /// loading cases the slab is rerun unchanged. Run is evaluated first, so the checks are
        /// skipped when the kernel did not start.
        /// </summary>
        private bool RerunSlab(ref EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab, double qval)
            {
            bool successful = true;
            if (slab.LoadingCases.NumberOfChildren > 0)
                {
                int index = this.FindLc(slab);
                LoadingCase lc = (LoadingCase)slab.LoadingCases[index];
                EC4_Slab.Construction_Data_Structure.Leaf_Children.DistributedLoad dl = (EC4_Slab.Construction_Data_Structure.Leaf_Children.DistributedLoad)lc.Distributed[0];
                dl.Height1 = dl.Height2 = qval;
                }

                successful = Run(ref slab) && this.CheckAnalResults(slab);
            return !successful;
            }
        private bool Run(ref EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab)
            {
            // Run blocks until myKernelFinished sets m_continue, polling every 2 seconds, so each
            // rerun takes at least that long. A kernel not started (a slab with construction
            // errors) raises no Finished: Run then returns false at once.
            m_continue = false;
            r_app.Document.Construction.Mediator.Silent = true;
            EC4.BaseTypes.SlabValidityCheckerResults res;
	        // Only SUCCEEDED counts as started; any other start result skips the wait and makes
	        // Run return false.
	        bool started = r_app.Calculate(false, false, slab.RunTag, true, slab.UseShearingFactor,true,out res,false) == CALCULATION_START_RESULTS.SUCCEEDED;
            r_app.Document.Construction.Mediator.Silent = false;
            while (started && !m_continue)
                {
                System.Threading.Thread.Sleep(2000);
                }
            return started;
            }
        /// <summary>
        /// Releases the polling loop in Run by setting m_continue.
        /// </summary>
        private void myKernelFinished(object sender, KernelFinishedEventArgs e)
            {
	        EC4.BaseTypes.CALCULATION_END_RESULTS results = e.Results;
            m_continue = true;
            }
        /// <summary>
        /// Longitudinal shear passes only while every ratio from CalculDiamRatio has Y at most 1;
        /// the first ratio above 1 fails it.
        /// </summary>
        private bool CheckLonShear()
            {
            EC4_Slab.Operation_Objects.LongShearManager shearmanager = new LongShearManager(r_app);
            PointF[] kappa = shearmanager.CalculDiamRatio(false);
            for (int i = 0; i < kappa.Length; i++)
                {
                if (kappa[i].Y > 1)
                    {
                    return false;
                    }
                }
            return true;
            }
        /// <summary>
        /// mixte selects the mixed-stage or the construction-stage envelope; any Envelope value
        /// above 1 fails the deflection check.
        /// </summary>
        private bool CheckVelh(bool mixte)
            {
            EC4_Slab.Operation_Objects.Deformation_Limit_SLS_Check velh = new Deformation_Limit_SLS_Check(r_app);
            if (mixte)
                velh.GenerateEnvelopeMixte();
            else
                velh.GenerateEnvelopeConstr();
            DataTable velhres = velh.Envelope_Results;
            foreach (DataRow row in velhres.Rows)
                {
                if ((double)row["Envelope"] > 1)
                    {
                    return false;
                    }
                }
            return true;
            }
        /// <summary>
        /// Punching shear fails when any row's Result text equals the localized failed message.
        /// </summary>
        private bool CheckDiatrisi()
            {
            bool result = true;
            DataTable punch;
            EC4_Slab.Operation_Objects.Punching_Shear_Check shear = new Punching_Shear_Check(r_app);
            punch = shear.get_ResultsByCombination();
            EC4.BaseTypes.Resourcer r_res = r_app.Document.Construction.Mediator.Resources;
            string failed = r_res.GetString("MSG_FAILED");
            foreach (DataRow row in punch.Rows)
                {
                if (row["Result"].ToString() == failed)
                    {
                        return false;
                    }
                }

            return result;
            }
        /// <summary>
        /// Returns whether the ULS combination with the given name is in the mixed phase; if
        /// several share the name, the last match is used.
        /// </summary>
        private bool isCombMixte(EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab, string name)
            {
            EC4_Slab.Construction_Data_Structure.Leaf_Children.Combination comb = null;
            for (int i = 0; i < slab.ULSCombinations.NumberOfChildren; i++)
                {
                EC4_Slab.Construction_Data_Structure.Leaf_Children.Combination it = (EC4_Slab.Construction_Data_Structure.Leaf_Children.Combination)slab.ULSCombinations[i]; ;
                if (it.Name == name)
                    comb = it;
                    
                }
            if (comb.Phase == CONSTRUCTION_PHASE.MIXED)
                return true;
            return false;
            }
        /// <summary>
        /// kappa and delta are read by the same index up to kappa's length; any Y above 1 in either
        /// array fails the check.
        /// </summary>
        private bool CheckBendingAndShear(bool mixte)
            {
            bool result = true;
            Envelope_Bending_And_Shear_Generator envGen = new Envelope_Bending_And_Shear_Generator(r_app);
            if (mixte)
                envGen.GenerateMixte();
            else
                envGen.GenerateConstr();
            PointF[] kappa = envGen.Get_Kappa();
            PointF[] delta = envGen.Get_Delta();
            string[] combs = envGen.Get_Combinations();
            for (int i = 0; i < kappa.Length; i++)
                {
                if(kappa[i].Y > 1 )
                    {
                    return false;
                    }
                if(delta[i].Y > 1)
                    {
                    return false;
                    }

                }
            return result;
            }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: bending and shear, punching,
        /// longitudinal shear, then mixed-stage deflection. Each builds its generator from r_app,
        /// so this is called only after Run has returned.
        /// </summary>
        private bool CheckAnalResults(EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab)
            {
            if(!CheckBendingAndShear(true))
                {
                return false;
                }
            if (!CheckDiatrisi())
                {
                return false;
                }
            if (!CheckLonShear())
                {
                return false;
                }
            if (!CheckVelh(true))
                {
                return false;
                }
            return true;
            }
        /// <summary>
        /// Only construction-stage deflection is checked here.
        /// </summary>
        private bool CheckConstructionResults(EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab)
            {
            if (!CheckVelh(false))
                {
                return false;
                }
            return true;
            }
        }
    }
