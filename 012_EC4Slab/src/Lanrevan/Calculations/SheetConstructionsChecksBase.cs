/*
 * Turns kernel analysis results for the active slab into arrays of (position, value) points along
 * the slab. CalculateMelastic, CalculateVrd and CalculateRwrd walk the meshed members and move to
 * the next section region at each supported node. They ask virtual hooks for that section's
 * resistances and store them in private arrays. The Get…Results methods read those arrays,
 * optionally converting to display units. The ratio methods rerun CalculateRwrd for each ULS
 * combination and divide kernel reactions and moments by the resistances. They keep the largest
 * value per support over all mixed-phase combinations, together with that combination's name.
 * CalculateMelastic must run before any moment-based read, and CalculateVrd before GetVrdResults.
 */
using System;
using System.Drawing;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Meshed_Data_Structure;
using Global_Classes;
using EC4_Slab.Mixte_Kernel_Results_Reader;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Composite_Children;

namespace EC4_Slab.Lanrevan.Calculations
{
    public abstract class SheetConstructionsChecksBase : ILanrevanBasedResultsContainer
    {
        #region Fields
        /// <summary>
        /// Two entries per mesh member, at its start and end node, filled by CalculateMelastic;
        /// null until then.
        /// </summary>
        MelResults_strct[] Mel_res = null;
        /// <summary>
        /// One entry per support, filled by CalculateRwrd and overwritten by each call, so it
        /// always holds the last combination computed.
        /// </summary>
        RwrdResults_strct[] Rwrd_res = null;
        /// <summary>
        /// Shear resistance at each member's start and end node, filled by CalculateVrd.
        /// </summary>
        PointF[] Vrd_res = null;
        #endregion
        
        #region Constructor
        /// <summary>
        /// Reads material values from the active slab. Without an active slab, fixed fallback
        /// values are used, m_ActiveSlab stays null, and every method that walks the slab requires
        /// one to be set.
        /// </summary>
        public SheetConstructionsChecksBase(EC4_Slab.EC4SlabApp.EC4SlabApplication r_SlabApp)
        {
            m_Construction = (Construction)r_SlabApp.Document.Construction;

            if (m_Construction.ActiveSlab != null)
            {
                m_ActiveSlab = m_Construction.ActiveSlab;
                m_fyb = m_ActiveSlab.Materials.ConcreteSteelSheetingSteelGradefyb;
                m_E = m_ActiveSlab.Materials.SteelE;
                m_v = m_ActiveSlab.Materials.Steelni;
            }
            else
            {
                m_E = 210000;
                m_v = 0.3;
                m_fyb = 220;
            }
            m_Res = r_SlabApp.KernelFacade.Results;
            m_tol = 1.0e-4;

            m_gm1 = m_Construction.gamma_m1; ;
            m_gm0 = m_Construction.gamma_m0; 

        }
       #endregion

        #region Public methods
        /// <summary>
        /// Reads Mel_res, so CalculateMelastic must have run first. Each loop pass fills a
        /// start/end pair, because the case body advances index once more. With 3 members, for
        /// example, passes run at index 0, 2 and 4 and fill all 6 points. Any other selector leaves
        /// every point at (0, 0). The positive branch flips the sign of Melpos, while the negative
        /// branch keeps Melneg as stored. noconversion = true keeps the internal units.
        /// </summary>
        public PointF[] GetMelResults(SLAB_MEL_SELECTOR sel, bool noconversion)
        {
            MeshedData md = m_ActiveSlab.MeshedModel;
            int Nmeshmatt = md.Members.Length;
            PointF[] res = new PointF[Nmeshmatt * 2];
            for (int index = 0; index < 2 * Nmeshmatt; index++)
            {
                switch (sel)
                {
                    case SLAB_MEL_SELECTOR.M_Positive:
                        if (!noconversion)
                        {
                            res[index].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, -Mel_res[index].Melpos);
                            res[index].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Mel_res[index].x);
                        }
                        else
                        {
                            res[index].Y = (float)-Mel_res[index].Melpos;
                            res[index].X = (float)Mel_res[index].x;
                        }
                        index++;
                        if (!noconversion)
                        {
                            res[index].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, -Mel_res[index].Melpos);
                            res[index].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Mel_res[index].x);
                        }
                        else
                        {
                            res[index].Y = (float)-Mel_res[index].Melpos;
                            res[index].X = (float)Mel_res[index].x;
                        }
                        break;
                    case SLAB_MEL_SELECTOR.M_Negative:
                        if (!noconversion)
                        {
                            res[index].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, Mel_res[index].Melneg);
                            res[index].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Mel_res[index].x);
                        }
                        else
                        {
                            res[index].Y = (float)Mel_res[index].Melneg;
                            res[index].X = (float)Mel_res[index].x;
                        }
                        index++;
                        if (!noconversion)
                        {
                            res[index].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, Mel_res[index].Melneg);
                            res[index].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Mel_res[index].x);
                        }
                        else
                        {
                            res[index].Y = (float)Mel_res[index].Melneg;
                            res[index].X = (float)Mel_res[index].x;
                        }
                        break;
                    default:
                        break;
                }
            }
            return res;
        }
        /// <summary>
        /// Scales each stored shear resistance by t and by -1 when positive is false. For example,
        /// a stored value of 10 with t = 0.5 and positive = false yields -5. Positions are
        /// converted to display units unless noconversion is set.
        /// </summary>
        public PointF[] GetVrdResults(bool noconversion, bool positive, float t)
        {
            float factor = 1.0f;
            if (positive == false)
            {
                factor = -1.0f;
            }
            PointF[] res = new PointF[Vrd_res.Length];
            for (int index = 0; index < res.Length; index++)
            {
                if (!noconversion)
                {
                    res[index].Y = t * factor * (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, Vrd_res[index].Y);
                    res[index].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Vrd_res[index].X);
                }
                else
                {
                    res[index].Y = t * factor * (float)Vrd_res[index].Y;
                    res[index].X = Vrd_res[index].X;
                }
            }
            return res;
        }
        /// <summary>
        /// Reduces each support's left and right resistance to one value. The first edge support
        /// has only a right side and the last edge only a left side; an interior support takes the
        /// smaller side, so l = 12 and r = 9 give 9. Both sides pass through float before the
        /// comparison, so precision is float-level.
        /// </summary>
        public PointF[] GetRwrdResults(bool noconversion)
        {
            double l, r, v;

            PointF[] res = new PointF[Rwrd_res.Length];
            for (int index = 0; index < res.Length; index++)
            {
                l = (float)Rwrd_res[index].Rwrd_l;
                r = (float)Rwrd_res[index].Rwrd_r;
                if (Rwrd_res[index].isFirstEdge)
                {
                    v = r;
                }
                else if (Rwrd_res[index].isLastEdge)
                {
                    v = l;
                }
                else
                {
                    v = Math.Min(l, r);
                }
                if (!noconversion)
                {
                    res[index].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, v);
                    res[index].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Rwrd_res[index].x);
                }
                else
                {
                    res[index].Y = (float)v;
                    res[index].X = (float)Rwrd_res[index].x;
                }
            }
            return res;
        }

        /// <summary>
        /// Computes resistances for combination index, then divides the kernel's vertical reaction
        /// by the resistance at each support. The two are paired by array position, so the reaction
        /// array is expected in the same support order as Rwrd_res.
        /// </summary>
        PointF[] CalculReactionRatio(int index)
        {
            CalculateRwrd(index);
            int N1 = Rwrd_res.Length;
            PointF[] rwrds = GetRwrdResults(true);
            bool readState = false;
            PointF[] results = (PointF[])m_Res.GetReactions(RESULT_SOURCE.Comb_ULS, REACTIONS_SELECTOR.FY, index, out readState);
            PointF[] res = new PointF[N1];
            for (int i = 0; i < Rwrd_res.Length; i++)
            {
                res[i].X = rwrds[i].X;
                double interact = 0.0;
                // Resistances at or below m_tol give a ratio of 0 instead of dividing by zero.
                // This includes the zeros returned by the base hook.
                if (Math.Abs(rwrds[i].Y) > m_tol)
                {
                    interact  = Math.Abs(results[i].Y / rwrds[i].Y);
                }
                res[i].Y = (float)interact;
            }
            return res;
        }

        /// <summary>
        /// Combination name per envelope point. It is shared by both envelope methods, so both
        /// getters return whatever the most recent envelope call produced.
        /// </summary>
        string[] m_interStrs = null;
        public string[] GetReactionRatioStrings()
        {
            return m_interStrs;
        }
        /// <summary>
        /// Envelope of reaction ratios over the ULS combinations in the mixed phase. The first such
        /// combination seeds the result and names every point. A later one replaces a point only
        /// when it is strictly larger: 0.8 from A and 0.9 from B at the same support keep 0.9 with
        /// name B. If no combination is in the mixed phase, both the result and the names are null.
        /// </summary>
        public PointF[] CalculReactionRatio()
        {
            PointF[] calcRes = null;
            m_interStrs = null;
            bool firstFound = false;
            for (int i = 0; i < m_ActiveSlab.ULSCombinations.NumberOfChildren; i++)
            {  
                Combination comb = (Combination) m_ActiveSlab.ULSCombinations[i];
                if (comb.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED)
                {
                    PointF[] vals = CalculReactionRatio(i);
                    if (!firstFound)
                    {
                        m_interStrs = new string[vals.Length];
                        for(int k=0; k<m_interStrs.Length; k++)
                        {
                            m_interStrs[k] = comb.Name;
                        }
                        calcRes = (PointF[])vals.Clone();
                        firstFound = true;
                    }
                    else
                    {
                        for (int index = 0; index < calcRes.Length; index++)
                        {
                            if (calcRes[index].Y < vals[index].Y)
                            {
                                calcRes[index].Y = vals[index].Y;
                                m_interStrs[index] = comb.Name;
                            }
                        }
                    }
                }
            }
            return calcRes;

        }

        /// <summary>
        /// Interaction check at interior supports only; edge supports are counted out first, so the
        /// result has N1 entries. For each one, l moves forward through the kernel moment points to
        /// the first point at or past the support position. It continues from where the previous
        /// support left it, so supports are taken in increasing position. Mel_res must already be
        /// filled, and its point indexing is shared with the kernel moment points.
        /// </summary>
        public PointF[] CalculInteractedRatio(int index)
        {
            CalculateRwrd(index);
            int N1 = 0;
            int j;
            for (j = 0; j < Rwrd_res.Length; j++)
            {
                if ((Rwrd_res[j].isFirstEdge == false) && (Rwrd_res[j].isLastEdge == false))
                {
                    N1++;
                }
            }
            PointF[] rwrds = GetRwrdResults(true);
            bool readState = false;
            PointF[] results = (PointF[])m_Res.GetReactions(RESULT_SOURCE.Comb_ULS, REACTIONS_SELECTOR.FY, index, out readState);
            readState = false;
            PointF[] results2 = (PointF[])m_Res.GetForces(RESULT_SOURCE.Comb_ULS, FORCES_SELECTOR.MZ, index, out readState);
            PointF[] Mels_p = GetMelResults(SLAB_MEL_SELECTOR.M_Positive, true);
            PointF[] Mels_n = GetMelResults(SLAB_MEL_SELECTOR.M_Negative, true);
            PointF[] res = new PointF[N1];
            int k = -1;
            int l = 0;
            for (j = 0; j < Rwrd_res.Length; j++)
            {
                if ((Rwrd_res[j].isFirstEdge == false) && (Rwrd_res[j].isLastEdge == false))
                {
                    k++;
                    res[k].X = rwrds[j].X;
                    while (results2[l].X < res[k].X)
                    {
                        l++;
                    }
                    double interact = 0.0;
                    double momentRatioLeft = 0.0;
                    double momentRatioRight = 0.0;
                    double reactionRatio = 0.0;
                    if (Math.Abs(rwrds[j].Y) > m_tol)
                    {
                        reactionRatio = Math.Abs(results[j].Y / rwrds[j].Y);
                    }
                    // The sign of the kernel moment chooses which elastic resistance divides it.
                    // The same test repeats for the point just after l, giving a left and a right
                    // ratio at the support.
                    if (results2[l].Y > 0.0)
                    {
                        if (Math.Abs(Mels_p[l].Y) > m_tol)
                        {
                            momentRatioLeft = Math.Abs(results2[l].Y / Mels_p[l].Y);
                        }
                    }
                    else
                    {
                        if (Math.Abs(Mels_n[l].Y) > m_tol)
                        {
                            momentRatioLeft = Math.Abs(results2[l].Y / Mels_n[l].Y);
                        }
                    }
                    l++;
                    if (results2[l].Y > 0.0)
                    {
                        if (Math.Abs(Mels_p[l].Y) > m_tol)
                        {
                            momentRatioRight = Math.Abs(results2[l].Y / Mels_p[l].Y);
                        }
                    }
                    else
                    {
                        if (Math.Abs(Mels_n[l].Y) > m_tol)
                        {
                            momentRatioRight = Math.Abs(results2[l].Y / Mels_n[l].Y);
                        }
                    }
                    // Sum of the reaction ratio and the larger of the two moment ratios. For
                    // example, 0.6 + max(0.3, 0.4) = 1.0.
                    interact = reactionRatio + Math.Max(momentRatioLeft, momentRatioRight);
                    res[k].Y = (float)interact;
                }
            }
            return res;
        }

        public string[] GetInterRatioStrings()
        {
            return m_interStrs;
        }

        /// <summary>
        /// Same envelope as the reaction ratio, built from the interaction values at interior
        /// supports, and it overwrites the shared name array.
        /// </summary>
        public PointF[] CalculInteractedRatio()
        {
            PointF[] calcRes = null;
            m_interStrs = null;
            bool firstFound = false;
            for (int i = 0; i < m_ActiveSlab.ULSCombinations.NumberOfChildren; i++)
            {
                Combination comb = (Combination)m_ActiveSlab.ULSCombinations[i];
                if (comb.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED)
                {
                    PointF[] vals = CalculInteractedRatio(i);
                    if (!firstFound)
                    {
                        m_interStrs = new string[vals.Length];
                        for (int k = 0; k < m_interStrs.Length; k++)
                        {
                            m_interStrs[k] = comb.Name;
                        }
                        calcRes = (PointF[])vals.Clone();
                        firstFound = true;
                    }
                    else
                    {
                        for (int index = 0; index < calcRes.Length; index++)
                        {
                            if (calcRes[index].Y < vals[index].Y)
                            {
                                calcRes[index].Y = vals[index].Y;
                                m_interStrs[index] = comb.Name;
                            }
                        }
                    }
                }
            }
            return calcRes;

        }

        #endregion Public methods

        #region Protected virtual methods
        /// <summary>
        /// Linear interpolation clamped to the segment ends. For example, (0, 10) to (2, 20) at x =
        /// 0.5 gives 12.5, and x = 3 gives 20. A segment narrower than 1e-6 returns y1 to avoid
        /// dividing by almost zero.
        /// </summary>
        protected double Interpol(double x1, double y1, double x2, double y2, double x)
        {
            if (Math.Abs(x2 - x1) < 1.0e-6)
            {
                return y1;
            }
            if (x >= x2)
            {
                return y2;
            }
            if (x <= x1)
            {
                return y1;
            }
            return y1 + (y2 - y1) / (x2 - x1) * (x - x1);
        }
        /// <summary>
        /// Hook for a support's resistance from its shear forces and the sections on each side.
        /// This base version returns zero on both sides, so every ratio falls to 0 through the
        /// m_tol guard.
        /// </summary>
        protected virtual void CalculateRwrd(double ss, double Ved_l, double Ved_r, string SID_l, string SID_r, bool ledge, bool redge, ref double res_l, ref double res_r)
        {
            res_l = res_r = 0.0;
        }
        /// <summary>
        /// Hook for a section's positive and negative elastic moment resistance and their flags;
        /// this base version gives zeros and false.
        /// </summary>
        protected virtual void CalculateMelastic(string ID, ref double Mel_pos, ref bool elapla_pos, ref double Mel_neg, ref bool elapla_neg)
        {
            Mel_pos = Mel_neg = 0.0;
            elapla_pos = elapla_neg = false;
        }
        /// <summary>
        /// Hook for a section's shear resistance; this base version gives zero.
        /// </summary>
        protected virtual void CalculateVrd(string ID, ref double Vrd)
        {
            Vrd = 0.0;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Fills one Rwrd_res entry per support for the given ULS combination. Rwrd_res is sized by
        /// the slab's support count, so that count must include the last end node when it is
        /// supported. Section_ID tracks the region left of the current node and Section_ID_2 the
        /// region right of it. Both shift at every supported start node and at the first member,
        /// even when the first node is unsupported. At the first member the left id is still empty.
        /// </summary>
        public void CalculateRwrd(int combNo)
        {
            string Section_ID = "";
            string Section_ID_2 = "";
            MeshedData md = m_ActiveSlab.MeshedModel;
            bool readState = false;
            FORCES_REC[]  fr = m_Res.GetForcesRecULS(combNo, out readState);
            //calculate temporary results
            int Nsupp = m_ActiveSlab.Supports.NumberOfChildren;
            Rwrd_res = new RwrdResults_strct[Nsupp];
            int isect = -1;
            int Nmeshmatt = md.Members.Length;
            int jves = 0;
            for (int j = 0; j < Nmeshmatt; j++)
            {
                bool ledge = false;
              
                bool support = md.Members[j].StartNode.HasSupport;

                if ((support == true) || (j == 0))
                {
                    isect++;
                    Section_ID = Section_ID_2;
                    Section_ID_2 = ((SectionRegion)m_ActiveSlab.SectionRegions[isect]).Section_ID;
                }
                if (support == true)
                {
                    if (j == 0)
                    {
                        ledge = true;
                    }
                    double VedL = 0.0;
                    double VedR = 0.0;
                    // The first member has no member on its left, so its left shear stays 0.
                    if (j > 0)
                    {
                        VedL = -fr[j - 1].EFFORL[7];
                    }
                    VedR = fr[j].EFFORL[1];
                    double rwrd_l = 0.0;
                    double rwrd_r = 0.0;
                    CalculateRwrd(md.Members[j].StartNode.Support_ss, VedL, VedR, Section_ID, Section_ID_2, ledge, false, ref rwrd_l, ref rwrd_r);
                    Rwrd_res[jves].x = md.Members[j].StartNode.Coordinate;
                    Rwrd_res[jves].node = j;
                    Rwrd_res[jves].isFirstEdge = ledge;
                    Rwrd_res[jves].isLastEdge = false;
                    Rwrd_res[jves].Rwrd_r = rwrd_r;
                    Rwrd_res[jves].Rwrd_l = rwrd_l;
                    jves++;
                }
            }
            // The end node of the last member is not the start of any member, so its support is
            // handled after the loop. It is marked as the last edge, with no section or shear on
            // its right.
            if (md.Members[Nmeshmatt - 1].EndNode.HasSupport == true)
            {
                Section_ID = Section_ID_2;
                double VedL = 0.0;
                VedL = -fr[Nmeshmatt - 1].EFFORL[7];
                double rwrd_l = 0.0;
                double rwrd_r = 0.0;
                CalculateRwrd(md.Members[Nmeshmatt - 1].EndNode.Support_ss, VedL, 0.0, Section_ID, "", false, true, ref rwrd_l, ref rwrd_r);
                Rwrd_res[jves].x = md.Members[Nmeshmatt - 1].EndNode.Coordinate;
                Rwrd_res[jves].node = Nmeshmatt;
                Rwrd_res[jves].isFirstEdge = false;
                Rwrd_res[jves].isLastEdge = true;
                Rwrd_res[jves].Rwrd_r = rwrd_r;
                Rwrd_res[jves].Rwrd_l = rwrd_l;
            }
        }

        /// <summary>
        /// Calls the hook once per section region and reuses its values for every member until the
        /// next supported node. It writes entry 2j at member j's start coordinate and 2j+1 at its
        /// end.
        /// </summary>
        public void CalculateMelastic()
        {
            //calculate temporary results
            MeshedData md = m_ActiveSlab.MeshedModel;
            int Nmeshmatt = md.Members.Length;
            Mel_res = new MelResults_strct[Nmeshmatt * 2];
            int isect = -1;
            string Section_ID = "";
            double Melpos = 0.0;
            double Melneg = 0.0;
            bool elaplapos = false;
            bool elaplaneg = false;
            int jves = 0;
            for (int j = 0; j < Nmeshmatt; j++)
            {
                bool support = md.Members[j].StartNode.HasSupport;

                if ((support == true) || (j == 0))
                {
                    isect++;
                    Section_ID = ((SectionRegion)m_ActiveSlab.SectionRegions[isect]).Section_ID;
                    CalculateMelastic(Section_ID, ref Melpos, ref  elaplapos, ref Melneg, ref elaplaneg);
                }
                Mel_res[jves].Melpos = Melpos;
                Mel_res[jves].Melneg = Melneg;
                Mel_res[jves].elaplaP = elaplapos;
                Mel_res[jves].elaplaN = elaplaneg;
                Mel_res[jves].x = md.Members[j].StartNode.Coordinate;
                jves++;
                Mel_res[jves].Melpos = Melpos;
                Mel_res[jves].Melneg = Melneg;
                Mel_res[jves].elaplaP = elaplapos;
                Mel_res[jves].elaplaN = elaplaneg;
                Mel_res[jves].x = md.Members[j].EndNode.Coordinate;
                jves++;
            }
        }
        /// <summary>
        /// Same walk as CalculateMelastic, storing one shear resistance per section region at each
        /// member's start and end coordinates.
        /// </summary>
        public void CalculateVrd()
        {
            //calculate temporary results
            MeshedData md = m_ActiveSlab.MeshedModel;
            int Nmeshmatt = md.Members.Length;
            Vrd_res = new PointF[Nmeshmatt * 2];
            int isect = -1;
            string Section_ID;
            double vrd = 0.0;
            int jves = 0;
            for (int j = 0; j < Nmeshmatt; j++)
            {
                bool support = md.Members[j].StartNode.HasSupport;

                if ((support == true) || (j == 0))
                {
                    isect++;
                    Section_ID = ((SectionRegion)m_ActiveSlab.SectionRegions[isect]).Section_ID;
                    CalculateVrd(Section_ID, ref vrd);
                }
                Vrd_res[jves].Y = (float)vrd;
                Vrd_res[jves].X = (float)md.Members[j].StartNode.Coordinate;
                jves++;
                Vrd_res[jves].Y = (float)vrd;
                Vrd_res[jves].X = (float)md.Members[j].EndNode.Coordinate;
                jves++;
            }
        }

        /// <summary>
        /// Same pairing as GetMelResults, carrying the elastic/plastic flags instead of moments. X
        /// is always converted to display units, and any other selector leaves every point at its
        /// defaults.
        /// </summary>
        internal PointB[] Get_b_MelResults(SLAB_MEL_SELECTOR sel)
        {
            MeshedData md = m_ActiveSlab.MeshedModel;
            int Nmeshmatt = md.Members.Length;
            PointB[] res = new PointB[Nmeshmatt * 2];
            for (int index = 0; index < 2 * Nmeshmatt; index++)
            {
                switch (sel)
                {
                    case SLAB_MEL_SELECTOR.elapla_Positive:
                        res[index].bval = Mel_res[index].elaplaP;
                        res[index].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Mel_res[index].x);
                        index++;
                        res[index].bval = Mel_res[index].elaplaP;
                        res[index].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Mel_res[index].x);
                        break;
                    case SLAB_MEL_SELECTOR.elapla_Negative:
                        res[index].bval = Mel_res[index].elaplaN;
                        res[index].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Mel_res[index].x);
                        index++;
                        res[index].bval = Mel_res[index].elaplaN;
                        res[index].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Mel_res[index].x);
                        break;
                    default:
                        break;
                }
            }
            return res;
        }
        #endregion

        #region protected fields
        protected double m_fyb;
        protected Slab m_ActiveSlab;
        protected Construction m_Construction;
        protected double m_E;
        protected double m_v;
        /// <summary>
        /// Threshold below which a resistance is treated as zero in the ratio methods.
        /// </summary>
        protected double m_tol;
        protected double m_gm1;
        protected double m_gm0;
        ResultsReader m_Res;
        #endregion
    }
}
