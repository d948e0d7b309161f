/*
 * Computes, for each section region of the active slab, the ratio of the FX force at every member
 * end to a resistance value from CalculateVlRd, for one ULS combination or as the worst case over
 * all MIXED-phase combinations. Each region's ends are matched to mesh nodes. The
 * compressive-force array is scanned for the region's minimum, and a resistance is computed at
 * each supported end. The end with the larger ratio then supplies the divisor for every point in
 * the region. CalculDiamRatio(bool) keeps the point-wise maximum over combinations and records the
 * winning combination names in m_interStrs, which GetDiamRatioStrings reads back afterwards.
 */
using EC3.BaseTypes;
using System;
using System.Drawing;
using System.Linq;

using Global_Classes;
using EC4.BaseTypes;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Mixte_Kernel_Results_Reader;
using EC4_Slab.Construction_Data_Structure.Section;
using EC4_Slab.Meshed_Data_Structure;

namespace EC4_Slab.Operation_Objects
{
      public class LongShearManager
      {
            /// <summary>
            /// Construction and active slab are captured once in the constructor, so an active slab
            /// selected later is not seen by this instance.
            /// </summary>
            private Construction m_Construction;
            private Slab m_ActiveSlab;
            private ResultsReader m_Res;
            /// <summary>
            /// gamma_v of the construction; it divides b * dp in CalculateVlRd.
            /// </summary>
            private double m_gvs;

            /// <summary>
            /// One combination name per result point, filled by CalculDiamRatio(bool). It is null
            /// before that call and when no MIXED combination exists.
            /// </summary>
            private string[] m_interStrs;
            /// <summary>
            /// The same tolerance of 0.0001 is used to match region ends to node coordinates and as
            /// the smallest |Ns| for which a ratio is formed.
            /// </summary>
            private double m_tol;

            public LongShearManager(EC4SlabApplication r_SlabApp)
            {
                  m_Construction = (Construction)r_SlabApp.Document.Construction;
                  // Without an active slab m_ActiveSlab stays null, and every calculation method
                  // reads m_ActiveSlab.MeshedModel or its regions, so an active slab is a
                  // precondition for using this object.
                  if (m_Construction.ActiveSlab != null)
                  {
                        m_ActiveSlab = m_Construction.ActiveSlab;
                  }
                  m_Res = r_SlabApp.KernelFacade.Results;
                  m_gvs = (r_SlabApp.Document.Construction as Construction).gamma_v;
                  m_tol = 0.0001;
            }

            /// <summary>
            /// Matches node coordinates within m_tol, so a position that differs from a mesh node
            /// only by rounding still matches; a position off every node returns -1.
            /// </summary>
            private int GetMemberIndexAt(double xpos, bool starts_at)
            {
                  MeshedData md = m_ActiveSlab.MeshedModel;
                  int num = md.Members.Length;
                  for (int i = 0; i < num; i++)
                  {
                        if (starts_at)
                        {
                              if (Math.Abs(md.Members[i].StartNode.Coordinate - xpos) <= m_tol)
                              {
                                    return i;
                              }
                        }
                        else
                        {
                              if (Math.Abs(md.Members[i].EndNode.Coordinate - xpos) <= m_tol)
                              {
                                    return i;
                              }
                        }
                  }
                  return -1;
            }

            /// <summary>
            /// Builds two points per member, one for the start and one for the end, for the ULS
            /// combination at index. X is the FX position, optionally converted; Y is |FX| divided
            /// by the region's chosen resistance. Slots past the last one written keep their
            /// default (0,0).
            /// </summary>
            public PointF[] CalculDiamRatio(int index, bool units)
            {
                  MeshedData md = m_ActiveSlab.MeshedModel;
                  int numMemb = md.Members.Length;
                  PointF[] res = new PointF[2 * numMemb];
                  // Each array holds two points per member: index 2*m is the start of member m and
                  // 2*m+1 is its end, as the indexing below relies on. N keeps only compressive
                  // values, while Ns and N1 both hold FX.
                  PointF[] N = m_Res.GetForces(RESULT_SOURCE.Comb_ULS, FORCES_SELECTOR.ONLY_COMPRESSIVE, index, out bool _);
                  PointF[] Ns = m_Res.GetForces(RESULT_SOURCE.Comb_ULS, FORCES_SELECTOR.FX, index, out bool _);
                  PointF[] N1 = m_Res.GetForces(RESULT_SOURCE.Comb_ULS, FORCES_SELECTOR.FX, index, out bool _);

                  // PUT is not reset per region. It advances two slots per member, region after
                  // region, and indexes both res and N1.
                  int PUT = 0;
                  int numSR = m_ActiveSlab.SectionRegions.NumberOfChildren;
                  for (int region_num = 0; region_num < numSR; region_num++)
                  {
                        SectionRegion sr = (SectionRegion)m_ActiveSlab.SectionRegions[region_num];
                        double Ls = sr.Length;
                        // Ls is a quarter of the region length scaled by 0.9, or by 0.8 for the
                        // middle region when there are exactly three. For example, a length of 8
                        // gives 2, then 1.8, or 1.6 for that middle region.
                        Ls = 0.25 * Ls;
                        if (numSR == 3 && region_num == 1)
                        {
                              Ls *= 0.8;
                        }
                        else
                        {
                              Ls *= 0.9;
                        }
                        string sr_section_id = sr.Section_ID;
                        double xStart = sr.Position.X;
                        double xEnd = xStart + sr.Length;
                        int memb_start_index = GetMemberIndexAt(xStart, true);
                        int memb_end_index = GetMemberIndexAt(xEnd, false);
                        // Both region ends must fall on member nodes, within m_tol, otherwise the span
                        // cannot be tied to the forces and the whole calculation stops.
                        if (memb_start_index == -1 || memb_end_index == -1)
                        {
                              throw new Exception("Unable to correctly identify Ls");
                        }

                        double Nc = 0d;
                        // Find minimum compressive at region
                        for (int nc_counter = memb_start_index; nc_counter <= memb_end_index; nc_counter++)
                        {
                              // Only start-of-member values (even indexes) are scanned, so the end
                              // value of the last member does not enter the minimum Nc.
                              int j = 2 * nc_counter;
                              double N_j = N[j].Y;
                              if (nc_counter == memb_start_index)
                              {
                                    Nc = N_j;
                              }
                              else
                              {
                                    if (N_j < Nc)
                                    {
                                          Nc = N_j;
                                    }
                              }
                        }

                        // Work from start of region first
                        bool s_start_has_supp = md.Members[memb_start_index].StartNode.HasSupport;
                        double s_start_R = 0d;
                        double s_start_sVlrd = 0d;
                        double s_start_sVlrd_ratio = 0d;
                        if (s_start_has_supp)
                        {
                              // At a supported start, R = |(N_first - Nc) / Ns_first|; for
                              // example, N_first -50, Nc -80 and Ns_first 10 give 3. When |Ns| is
                              // at or below m_tol, the ratio stays 0.
                              double N_first = N[2 * memb_start_index].Y;
                              double Ns_first = Ns[2 * memb_start_index].Y;
                              if (Math.Abs(Ns_first) > m_tol)
                              {
                                    s_start_R = Math.Abs((N_first - Nc) / Ns_first);
                                    // With two or three regions, the computed R is replaced by the
                                    // quarter-length Ls above.
                                    if (numSR == 2 || numSR == 3)
                                    {
                                          s_start_R = Ls;
                                    }
                                    s_start_sVlrd = CalculateVlRd(sr_section_id, s_start_R);
                                    // A resistance of 0, returned when R is 0, leaves the ratio at
                                    // 0 instead of dividing by it.
                                    if (s_start_sVlrd > 0)
                                    {
                                          s_start_sVlrd_ratio = Math.Abs(Ns_first) / s_start_sVlrd;
                                    }
                              }
                        }
                        // Now work from end of region
                        bool s_end_has_supp = md.Members[memb_end_index].EndNode.HasSupport;
                        double s_end_R = 0d;
                        double s_end_sVlrd = 0d;
                        double s_end_sVlrd_ratio = 0d;
                        if (s_end_has_supp)
                        {
                              // The end side reads the odd index, which is the end point of the
                              // region's last member.
                              double N_last = N[(2 * memb_end_index) + 1].Y;
                              double Ns_last = Ns[(2 * memb_end_index) + 1].Y;
                              if (Math.Abs(Ns_last) > m_tol)
                              {
                                    s_end_R = Math.Abs((N_last - Nc) / Ns_last);
                                    if (numSR == 2 || numSR == 3)
                                    {
                                          s_end_R = Ls;
                                    }
                                    s_end_sVlrd = CalculateVlRd(sr_section_id, s_end_R);
                                    if (s_end_sVlrd > 0)
                                    {
                                          s_end_sVlrd_ratio = Math.Abs(Ns_last) / s_end_sVlrd;
                                    }
                              }
                        }

                        double vl_rs_used = 0d;
                        // The resistance of the end with the larger ratio is used for the whole
                        // region. On a tie, including the case where neither end is supported and
                        // both ratios are 0, the end's value is taken; a resulting divisor of 0
                        // makes every Y in the region 0.
                        if (s_start_sVlrd_ratio > s_end_sVlrd_ratio)
                        {
                              vl_rs_used = s_start_sVlrd;
                        }
                        else
                        {
                              vl_rs_used = s_end_sVlrd;
                        }

                        for (int i = memb_start_index; i <= memb_end_index; i++)
                        {
                              if (units)
                              {
                                    // Only X is passed through CCS_UNITS.U_I2E; Y is a ratio and
                                    // is stored as computed.
                                    res[PUT].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED, N1[PUT].X);
                              }
                              else
                              {
                                    res[PUT].X = N1[PUT].X;
                              }
                              if (vl_rs_used > 0)
                              {
                                    res[PUT].Y = (float)(Math.Abs(N1[PUT].Y) / vl_rs_used);
                              }
                              else
                              {
                                    res[PUT].Y = 0f;
                              }
                              PUT++;

                              if (units)
                              {
                                    res[PUT].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED, N1[PUT].X);
                              }
                              else
                              {
                                    res[PUT].X = N1[PUT].X;
                              }
                              if (vl_rs_used > 0)
                              {
                                    res[PUT].Y = (float)(Math.Abs(N1[PUT].Y) / vl_rs_used);
                              }
                              else
                              {
                                    res[PUT].Y = 0f;
                              }
                              PUT++;
                        }
                  }
                  return res;
            }

            /// <summary>
            /// Resistance = (b * dp / gamma_v) * (k + m * Aeff / (b * Ls)), with b = ISheet_bwc +
            /// ISheet_bwe and dp = hf + ConcreteHeight - ISheet_zG_eff. An Ls of 0 or less returns
            /// 0, so the division by b * Ls is never reached.
            /// </summary>
            private double CalculateVlRd(string ID, double Ls)
            {
                  SectionType ISection = (SectionType)m_Construction.Sections[ID];
                  double vrdi = 0d;
                  double b = ISection.ISheet_bwc + ISection.ISheet_bwe;
                  double dp = ISection.hf + ISection.ConcreteHeight - ISection.ISheet_zG_eff;
                  if (Ls > 0d)
                  {
                        vrdi = (b * dp / m_gvs) * (ISection.ISheet_k + (ISection.ISheet_m * ISection.ISheet_Aeff) / (b * Ls));
                  }
                  return vrdi;
            }

            /// <summary>
            /// Meaningful only after CalculDiamRatio(bool) has run; entry k names the combination
            /// that gave the maximum Y at point k.
            /// </summary>
            public string[] GetDiamRatioStrings()
            {
                  return m_interStrs;
            }

            /// <summary>
            /// Runs the per-combination calculation for each MIXED-phase ULS combination and keeps
            /// the largest Y per point, while X values come from the first MIXED combination. For
            /// example, Y values of 0.4 and then 0.7 at a point keep 0.7 and the second
            /// combination's name. Returns null, with m_interStrs left null, when no combination is
            /// MIXED.
            /// </summary>
            public PointF[] CalculDiamRatio(bool units)
            {
                  PointF[] max = null;
                  m_interStrs = null;
                  bool first_done = false;
                  for (int i = 0; i < m_ActiveSlab.ULSCombinations.NumberOfChildren; i++)
                  {
                        Combination ulsc = (Combination)m_ActiveSlab.ULSCombinations[i];
                        if (ulsc.Phase == CONSTRUCTION_PHASE.MIXED)
                        {
                              // i counts all ULS combinations, not only MIXED ones, and is passed
                              // on as the results index.
                              PointF[] rat_arra_at_i = CalculDiamRatio(i, units);
                              if (!first_done)
                              {
                                    m_interStrs = new string[rat_arra_at_i.Length];
                                    for (int j = 0; j < m_interStrs.Length; j++)
                                    {
                                          m_interStrs[j] = ulsc.Name;
                                    }
                                    // Cloned so that the in-place updates of max below leave the
                                    // first combination's array untouched.
                                    max = (PointF[])rat_arra_at_i.Clone();
                                    first_done = true;
                              }
                              else
                              {
                                    for (int k = 0; k < max.Length; k++)
                                    {
                                          // Only a strictly greater value replaces, so on equal
                                          // values the earlier combination's name is kept.
                                          if (max[k].Y < rat_arra_at_i[k].Y)
                                          {
                                                max[k].Y = rat_arra_at_i[k].Y;
                                                m_interStrs[k] = ulsc.Name;
                                          }
                                    }
                              }
                        }
                  }
                  return max;
            }

      }
}
