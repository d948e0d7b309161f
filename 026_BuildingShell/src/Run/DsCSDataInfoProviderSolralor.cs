/*
 * Decides whether the wrapped slab dataset describes the same slab analysis as another one, and
 * reads the source path and beam name from it. EqualsTo compares the first slab, section and
 * material rows field by field, with a 1e-3 absolute tolerance on numbers. It then runs the
 * permanent and temporary support comparers and finally the load-case comparer, and the first
 * mismatch ends the check with false. Supports match either all at the same positions or all
 * mirrored about the slab length, which EqualsTo stores in SlabLen before the support checks read
 * it. IntAndDouble lets support rows be sorted by position; MergedLoads sums loads that share
 * positions, can mirror them about a beam length and compares two such sets.
 */
using System;
using System.Collections;
using EC4CompositeProc.SlabProc;

namespace BuildingShell.Run
{
    /// <summary>
    /// Provides the shell with required data from the EC4 dataset
    /// </summary>
    public class DsCSDataInfoProviderSolralor : IDsComparer
    {
        /// <summary>
        /// The wrapped dataset. Every comparison reads its own side from here and the other side
        /// from the argument.
        /// </summary>
        private dsSlabCollectionEC4 m_ds;
        /// <summary>
        /// Length of the wrapped slab, set in EqualsTo. The mirrored support checks compute SlabLen
        /// - xpos, so it must be assigned before they run.
        /// </summary>
        private double SlabLen;
        /// <summary>
        /// Set to true whenever a support or temporary support is matched as a mirror image; within
        /// this class it is only ever assigned true.
        /// </summary>
        private bool SymmSupports;
        
        /// <summary>
        /// Creates a object wrapper around EC4 dataset 
        /// </summary>
        /// <param name="inDataSet"></param>
        public DsCSDataInfoProviderSolralor(dsSlabCollectionEC4 inDataSet)
        {
            // Only the reference is kept, so each later call reads the dataset as it is at that
            // moment.
            m_ds = inDataSet;
        }

        #region IDsComparer Members
        //The source from which data originated
        public string GetResPath()
        {
            // The path is column 0 of the first general-info row; with no rows an empty string is
            // returned instead.
            if (m_ds.tblGeneralInfo.Rows.Count != 0)
            {
                return (string)m_ds.tblGeneralInfo.Rows[0][0];
            }
            return "";
        }

        //The beam from which data originated
        public string GetResBeamName()
        {
            // Same first general-info row as GetResPath, but column 1.
            if (m_ds.tblGeneralInfo.Rows.Count != 0)
            {
                return (string)m_ds.tblGeneralInfo.Rows[0][1];
            }
            return "";
        }

        /// <summary>
        /// Absolute tolerance of 1e-3 whatever the magnitude: 2.0 and 2.0009 are equal, 2.0 and
        /// 2.002 are not, and large values must still agree to within 0.001.
        /// </summary>
        private bool fEqual(double d1, double d2)
        {
            return Math.Abs(d1 - d2) < 1e-3;
        }

        /// <summary>
        /// Compares the given dataset with the wrapped one
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool EqualsTo(object obj)
        {
            // Anything that is not a slab dataset falls back to object.Equals, that is, reference
            // equality with this provider itself.
            if (!(obj is dsSlabCollectionEC4))
                return base.Equals(obj);

            dsSlabCollectionEC4 ds = obj as dsSlabCollectionEC4;
            // RV is not changed below, so reaching the end means every check passed.
            bool RV = true;

            // Only the first row of each table is compared, so both datasets need at least one
            // slab, section and material row or the indexer throws.
            dsSlabCollectionEC4.tblSlabRow SlabRow1 = m_ds.tblSlab[0];
            dsSlabCollectionEC4.tblSlabRow SlabRow2 = ds.tblSlab[0];

            // Type and flag fields must be identical; lengths go through fEqual.
            if (SlabRow1.buildingType != SlabRow2.buildingType || !fEqual(SlabRow1.Length, SlabRow2.Length))
                return false;
            if (SlabRow1.redistribute != SlabRow2.redistribute || SlabRow1.useShearWork != SlabRow2.useShearWork)
                return false;
            if (SlabRow1.slabType != SlabRow2.slabType || SlabRow1.roofType != SlabRow2.roofType)
                return false;
            if (SlabRow1.isLanrevan != SlabRow2.isLanrevan || SlabRow1.hasSnowLoads != SlabRow2.hasSnowLoads)
                return false;
            if (!fEqual(SlabRow1.maxMemberL, SlabRow2.maxMemberL) || !fEqual(SlabRow1.minMemberL, SlabRow2.minMemberL))
                return false;
            if (SlabRow1.checkFire != SlabRow2.checkFire)
                return false;

		    // Section geometry: the concrete heights and every listed sheet property must agree
		    // within the tolerance.
		    dsSlabCollectionEC4.tblSlabSectionRow SlabSectionRow1 = m_ds.tblSlabSection[0];
		    dsSlabCollectionEC4.tblSlabSectionRow SlabSectionRow2 = ds.tblSlabSection[0];

		    if (!fEqual(SlabSectionRow1.ConcreteHeight, SlabSectionRow2.ConcreteHeight) || !fEqual(SlabSectionRow1.ConcreteFloor, SlabSectionRow2.ConcreteFloor))
			    return false;
            if (!fEqual(SlabSectionRow1.sheet_H, SlabSectionRow2.sheet_H) || !fEqual(SlabSectionRow1.sheet_tw, SlabSectionRow2.sheet_tw))
                return false;
            if (!fEqual(SlabSectionRow1.sheet_bwc, SlabSectionRow2.sheet_bwc) || !fEqual(SlabSectionRow1.sheet_bwe, SlabSectionRow2.sheet_bwe))
                return false;
            if (!fEqual(SlabSectionRow1.sheet_t, SlabSectionRow2.sheet_t) || !fEqual(SlabSectionRow1.sheet_A, SlabSectionRow2.sheet_A))
                return false;
            if (!fEqual(SlabSectionRow1.sheet_Iy, SlabSectionRow2.sheet_Iy) || !fEqual(SlabSectionRow1.sheet_zG, SlabSectionRow2.sheet_zG))
                return false;
            if (!fEqual(SlabSectionRow1.sheet_m, SlabSectionRow2.sheet_m) || !fEqual(SlabSectionRow1.sheet_k, SlabSectionRow2.sheet_k))
                return false;
            if (!fEqual(SlabSectionRow1.sheet_MplPos, SlabSectionRow2.sheet_MplPos) || !fEqual(SlabSectionRow1.sheet_MplNeg, SlabSectionRow2.sheet_MplNeg))
                return false;

            // Each reinforcement layer is compared by position, area and type; the As3 layer also
            // by Reinf_As3_no.
            if (!fEqual(SlabSectionRow1.Reinf_As1_pos, SlabSectionRow2.Reinf_As1_pos) || !fEqual(SlabSectionRow1.Reinf_As1, SlabSectionRow2.Reinf_As1))
                return false;
            if (SlabSectionRow1.Reinf_As1_type != SlabSectionRow2.Reinf_As1_type)
                return false;
            if (!fEqual(SlabSectionRow1.Reinf_As2_pos, SlabSectionRow2.Reinf_As2_pos) || !fEqual(SlabSectionRow1.Reinf_As2, SlabSectionRow2.Reinf_As2))
                return false;
            if (SlabSectionRow1.Reinf_As2_type != SlabSectionRow2.Reinf_As2_type)
                return false;


            if (!fEqual(SlabSectionRow1.Reinf_As3_pos, SlabSectionRow2.Reinf_As3_pos) || !fEqual(SlabSectionRow1.Reinf_As3, SlabSectionRow2.Reinf_As3))
                return false;
            if (SlabSectionRow1.Reinf_As3_type != SlabSectionRow2.Reinf_As3_type || SlabSectionRow1.Reinf_As3_no != SlabSectionRow2.Reinf_As3_no)
                return false;
            if (!fEqual(SlabSectionRow1.Reinf_At1_pos, SlabSectionRow2.Reinf_At1_pos) || !fEqual(SlabSectionRow1.Reinf_At1, SlabSectionRow2.Reinf_At1))
                return false;
            if (SlabSectionRow1.Reinf_At1_type != SlabSectionRow2.Reinf_At1_type)
                return false;
            if (!fEqual(SlabSectionRow1.Reinf_At2_pos, SlabSectionRow2.Reinf_At2_pos) || !fEqual(SlabSectionRow1.Reinf_At2, SlabSectionRow2.Reinf_At2))
                return false;
            if (SlabSectionRow1.Reinf_At2_type != SlabSectionRow2.Reinf_At2_type)
                return false;

            //the materials
            dsSlabCollectionEC4.tblSlabMaterialRow SlabMaterialRow1 = m_ds.tblSlabMaterial[0];
            dsSlabCollectionEC4.tblSlabMaterialRow SlabMaterialRow2 = ds.tblSlabMaterial[0];
            
            // Numeric material properties are compared with the tolerance, while the quality
            // fields further down must be identical.
            if (!fEqual(SlabMaterialRow1.aT, SlabMaterialRow2.aT) || !fEqual(SlabMaterialRow1.v, SlabMaterialRow2.v))
                return false;
            if (!fEqual(SlabMaterialRow1.E, SlabMaterialRow2.E) || !fEqual(SlabMaterialRow1.p, SlabMaterialRow2.p))
                return false;
            if (!fEqual(SlabMaterialRow1.pc, SlabMaterialRow2.pc) || !fEqual(SlabMaterialRow1.aTc, SlabMaterialRow2.aTc))
                return false;
            if (!fEqual(SlabMaterialRow1.vcEla, SlabMaterialRow2.vcEla) || !fEqual(SlabMaterialRow1.vcCrack, SlabMaterialRow2.vcCrack))
                return false;


            if (SlabMaterialRow1.reinforcementQuality != SlabMaterialRow2.reinforcementQuality || SlabMaterialRow1.sheetQuality != SlabMaterialRow2.sheetQuality)
                return false;
            if (SlabMaterialRow1.concreteQuality != SlabMaterialRow2.concreteQuality || SlabMaterialRow1.studQuality != SlabMaterialRow2.studQuality)
                return false;

            // The lengths already agree within tolerance, so this length serves for mirroring
            // either side. In the following test the direct pair runs first and the mirrored pair
            // only if a direct check fails; permanent supports that match directly combined with
            // temporary supports that match only when mirrored still fail.
            SlabLen = SlabRow1.Length;
            // All supports and temporary supports are matched directly, or all as mirror images
            if ((!CmpSupports(ds, false) || !CmpTempSupports(ds, false)) && (!CmpSupports(ds, true) || !CmpTempSupports(ds, true)))
                return false;


            // Load cases are checked last, only after all geometry, material and support checks
            // have passed.
            if (!CmpLdCs(ds))
                return false;

            return RV;
        }

        /// <summary>
        /// Pairs each load case of the wrapped dataset with a distinct case of toCheck, and the
        /// counts must agree. Each own case takes the first unclaimed case with the same type,
        /// isBefore and mergeWithSameType, and the f1 sums of their distributed child rows must
        /// then agree within 1e-3. If they do not, the check fails at once without trying later
        /// candidates. Example: an own case with f1 of 2.0 and 3.0 sums to 5.0 and pairs with a
        /// case whose single row has f1 5.0005.
        /// </summary>
        private bool CmpLdCs(dsSlabCollectionEC4 toCheck)
        {
            if (m_ds.tblLC.Rows.Count != toCheck.tblLC.Rows.Count)
                return false;
            // Marks cases of toCheck that are already claimed, so two own cases cannot pair with
            // the same one.
            bool[] lcFound = new bool[toCheck.tblLC.Rows.Count];

            {
                for (int i = 0; i < m_ds.tblLC.Rows.Count; ++i)
                {
                    dsSlabCollectionEC4.tblLCRow lcRow1 = (dsSlabCollectionEC4.tblLCRow)m_ds.tblLC.Rows[i];
                    // Child rows come through the tblLC_tblDistributed relation; a case without
                    // distributed loads sums to 0. Only these f1 totals take part, not positions
                    // or other columns.
                    dsSlabCollectionEC4.tblDistributedRow[] distRows1 = (dsSlabCollectionEC4.tblDistributedRow[])lcRow1.GetChildRows("tblLC_tblDistributed");

                    double f1tot1 = 0;
                    for (int jj = 0; jj < distRows1.Length; jj++)
                        f1tot1 += distRows1[jj].f1;

                    int j = 0;
                    for (; j < toCheck.tblLC.Rows.Count; ++j)
                    {
                        if (lcFound[j])
                            continue;

                        dsSlabCollectionEC4.tblLCRow lcRow2 = (dsSlabCollectionEC4.tblLCRow)toCheck.tblLC.Rows[j];

                        if (lcRow1.type != lcRow2.type || lcRow1.isBefore != lcRow2.isBefore || lcRow1.mergeWithSameType != lcRow2.mergeWithSameType)
                            continue;
                        dsSlabCollectionEC4.tblDistributedRow[] distRows2 = (dsSlabCollectionEC4.tblDistributedRow[])lcRow2.GetChildRows("tblLC_tblDistributed");

                        double f1tot2 = 0;
                        for (int jj = 0; jj < distRows2.Length; jj++)
                            f1tot2 += distRows2[jj].f1;

                        if (!fEqual(f1tot1, f1tot2))
                            return false;
                        lcFound[j] = true;
                        break;
                    }

                    // The inner loop ended without a break: no unclaimed case had matching type
                    // flags.
                    if (j == toCheck.tblLC.Rows.Count)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns (row index, xpos) pairs in ascending xpos, with Ord kept for fetching the row
        /// again. Positions within 1e-3 of each other compare as equal, and their relative order
        /// after the sort is not fixed.
        /// </summary>
        private IntAndDouble[] SortSupports(dsSlabCollectionEC4 toSort)
        {
            int cnt = toSort.tblSlabSupports.Rows.Count;
            IntAndDouble[] arr = new IntAndDouble[cnt];
            for (int i = 0; i < cnt; i++)
            {
                dsSlabCollectionEC4.tblSlabSupportsRow SupportRow = (dsSlabCollectionEC4.tblSlabSupportsRow)toSort.tblSlabSupports.Rows[i];
                arr[i].Ord = i;
                arr[i].d = SupportRow.xpos;
            }

            Array.Sort(arr);
            return arr;
        }

        /// <summary>
        /// Greedy one-to-one matching of permanent supports. Each own support, taken in ascending
        /// xpos, claims the first unclaimed support of toCheck, also in ascending xpos, that has
        /// identical dy and rz and a matching position: directly, or as SlabLen - xpos when mirror
        /// is set. Example with SlabLen 10: own supports at 0, 4 and 10 against 0, 6 and 10 fail
        /// directly at 4, but when mirrored 0 pairs with 10, 4 with 6 and 10 with 0.
        /// </summary>
        private bool CmpSupports(dsSlabCollectionEC4 toCheck, bool mirror)
        {
            int cnt = m_ds.tblSlabSupports.Rows.Count;
            if (cnt != toCheck.tblSlabSupports.Rows.Count)
                return false;

            IntAndDouble[] ThisSorted = SortSupports(m_ds);
            IntAndDouble[] ToCompSorted = SortSupports(toCheck);

            // Indexed by sorted position j, not by row index: 0 means still free, 1 matched
            // directly, 2 matched as a mirror image.
            byte[] CheckFlags = new byte[m_ds.tblSlabSupports.Rows.Count];
            for (int i = 0; i < cnt; i++)
            {
                dsSlabCollectionEC4.tblSlabSupportsRow ThisSupportRow = (dsSlabCollectionEC4.tblSlabSupportsRow)m_ds.tblSlabSupports.Rows[ThisSorted[i].Ord];

                int j = 0;
                for (; j < cnt; j++)
                {
                    if (CheckFlags[j] == 0)	//Not checked
                    {
                        dsSlabCollectionEC4.tblSlabSupportsRow ToSupportRow = (dsSlabCollectionEC4.tblSlabSupportsRow)toCheck.tblSlabSupports.Rows[ToCompSorted[j].Ord];

                        if (ThisSupportRow.dy != ToSupportRow.dy || ThisSupportRow.rz != ToSupportRow.rz)	//These need to be the same
                            continue;

                        if (!mirror && fEqual(ThisSupportRow.xpos, ToSupportRow.xpos))
                        {
                            //Same position
                            CheckFlags[j] = 1;
                            break;	//Ok Found
                        }
                        else if (mirror && fEqual(ThisSupportRow.xpos, SlabLen - ToSupportRow.xpos))
                        {
                            //Symmetric
                            CheckFlags[j] = 2;
                            SymmSupports = true;
                            break;	//Ok Found (Symmetric)
                        }
                    }
                }

                // j reaches cnt only when no break happened, so this support found no partner.
                if (j == cnt)
                    return false;
            }
            return true;
        }


        /// <summary>
        /// Same ordering as SortSupports, applied to the temporary supports.
        /// </summary>
        private IntAndDouble[] SortTempSupports(dsSlabCollectionEC4 toSort)
        {
            int cnt = toSort.tblSlabTempSupports.Rows.Count;
            IntAndDouble[] arr = new IntAndDouble[cnt];
            for (int i = 0; i < cnt; i++)
            {
                dsSlabCollectionEC4.tblSlabTempSupportsRow SupportRow = (dsSlabCollectionEC4.tblSlabTempSupportsRow)toSort.tblSlabTempSupports.Rows[i];
                arr[i].Ord = i;
                arr[i].d = SupportRow.xpos;
            }

            Array.Sort(arr);
            return arr;
        }

        /// <summary>
        /// Same greedy matching as CmpSupports for temporary supports, but only positions count;
        /// there is no dy or rz condition.
        /// </summary>
        private bool CmpTempSupports(dsSlabCollectionEC4 toCheck, bool mirror)
        {
            int cnt = m_ds.tblSlabTempSupports.Rows.Count;
            if (cnt != toCheck.tblSlabTempSupports.Rows.Count)
                return false;

            IntAndDouble[] ThisSorted = SortTempSupports(m_ds);
            IntAndDouble[] ToCompSorted = SortTempSupports(toCheck);

            byte[] CheckFlags = new byte[m_ds.tblSlabTempSupports.Rows.Count];
            for (int i = 0; i < cnt; i++)
            {
                dsSlabCollectionEC4.tblSlabTempSupportsRow ThisSupportRow = (dsSlabCollectionEC4.tblSlabTempSupportsRow)m_ds.tblSlabTempSupports.Rows[ThisSorted[i].Ord];

                int j = 0;
                for (; j < cnt; j++)
                {
                    if (CheckFlags[j] == 0)	//Not checked
                    {
                        dsSlabCollectionEC4.tblSlabTempSupportsRow ToSupportRow = (dsSlabCollectionEC4.tblSlabTempSupportsRow)toCheck.tblSlabTempSupports.Rows[ToCompSorted[j].Ord];

                        if (!mirror && fEqual(ThisSupportRow.xpos, ToSupportRow.xpos))
                        {
                            //Same position
                            CheckFlags[j] = 1;
                            break;	//Ok Found
                        }
                        else if (mirror && fEqual(ThisSupportRow.xpos, SlabLen - ToSupportRow.xpos))
                        {
                            //Symmetric
                            CheckFlags[j] = 2;
                            SymmSupports = true;
                            break;	//Ok Found (Symmetric)
                        }
                    }
                }

                if (j == cnt)
                    return false;
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Pairs a row index with a sort key. CompareTo treats keys within 1e-3 as equal and otherwise
    /// orders ascending; for example 1.0 against 1.0005 gives 0 and 1.0 against 1.01 gives -1. It
    /// unboxes its argument, so it only works against another IntAndDouble.
    /// </summary>
    internal struct IntAndDouble : IComparable
    {
        public int Ord;
        public double d;

        #region IComparable Members

        int IComparable.CompareTo(object obj)
        {
            IntAndDouble other = (IntAndDouble)obj;
            if (Math.Abs(d - other.d) < 1e-3)
                return 0;
            else if (d > other.d)
                return 1;
            else
                return -1;
        }

        #endregion
    }

    /// <summary>
    /// Collects loads of one type and sums the forces of entries that share positions. An entry is
    /// a double array of (x, f) for a point load, (x1, x2, f) for a range with one force, or (x1,
    /// x2, f1, f2) for a range with two forces.
    /// </summary>
    class MergedLoads
    {
        string Type;
        double BeamLen;	// Needed for symmetry calculations
        /// <summary>
        /// The array length of each entry tells its kind, which Symmetry and Compare rely on.
        /// </summary>
        ArrayList Loads = new ArrayList();
        public MergedLoads(string type, double BmLen)
        {
            Type = type;
            BeamLen = BmLen;
        }

        public void Clear()
        {
            Loads.Clear();
        }

        /// <summary>
        /// If an entry already has x1 and x2 within 1e-3, f1 and f2 are added into it in place and
        /// its index is returned; otherwise a new four-element entry is appended and ArrayList.Add
        /// gives its index. For example, adding (1, 3, 2, 4) twice leaves one entry (1, 3, 4, 8).
        /// </summary>
        public int Add(double x1, double x2, double f1, double f2)
        {
            for (int i = 0; i < Loads.Count; i++)
            {
                double[] d = (double[])Loads[i];
                if (Math.Abs(d[0] - x1) < 1e-3 && Math.Abs(d[1] - x2) < 1e-3)
                {
                    d[2] += f1;
                    d[3] += f2;
                    return i;
                }
            }
            double[] dt = new double[4];
            dt[0] = x1;
            dt[1] = x2;
            dt[2] = f1;
            dt[3] = f2;
            return Loads.Add(dt);
        }

        /// <summary>
        /// Point-load variant: matches on d[0] alone and adds f into d[1].
        /// </summary>
        public int Add(double x, double f)
        {
            for (int i = 0; i < Loads.Count; i++)
            {
                double[] d = (double[])Loads[i];
                if (Math.Abs(d[0] - x) < 1e-3)
                {
                    d[1] += f;
                    return i;
                }
            }
            double[] dt = new double[2];
            dt[0] = x;
            dt[1] = f;
            return Loads.Add(dt);
        }

        /// <summary>
        /// Range variant with one force: matches on d[0] and d[1] and adds f into d[2].
        /// </summary>
        public int Add(double x1, double x2, double f)
        {
            for (int i = 0; i < Loads.Count; i++)
            {
                double[] d = (double[])Loads[i];
                if (Math.Abs(d[0] - x1) < 1e-3 && Math.Abs(d[1] - x2) < 1e-3)
                {
                    d[2] += f;
                    return i;
                }
            }
            double[] dt = new double[3];
            dt[0] = x1;
            dt[1] = x2;
            dt[2] = f;
            return Loads.Add(dt);
        }

        /// <summary>
        /// Returns the stored array itself, so later Add or Symmetry calls change what the caller
        /// holds.
        /// </summary>
        public double[] this[int index]
        {
            get { return (double[])Loads[index]; }
        }

        /// <summary>
        /// Mirrors every entry about BeamLen in place, so calling it twice restores the original. A
        /// point at x moves to BeamLen - x, and a range keeps its length while its end becomes
        /// BeamLen minus the old start. Example with BeamLen 10: range 2..5 has length 3, the new
        /// end is 10 - 2 = 8 and the new start is 8 - 3 = 5, which gives 5..8.
        /// </summary>
        public void Symmetry()
        {
            for (int i = 0; i < Loads.Count; i++)
            {
                double[] d = (double[])Loads[i];
                if (d.Length == 2)	//single load
                    d[0] = BeamLen - d[0];
                else
                {
                    //Field d - length=(d[1]-d[0])
                    double tmp = d[1] - d[0];
                    d[1] = BeamLen - d[0];
                    d[0] = d[1] - tmp;
                    if (d.Length == 4)
                    {
                        //Trap case
                        tmp = d[2];
                        // Mirroring reverses the direction of the range, so its two forces trade
                        // places.
                        d[2] = d[3];
                        d[3] = tmp;
                    }
                }
            }
        }

        /// <summary>
        /// True when both sets have the same Type and count and each entry here pairs with a
        /// distinct entry of cmp2 whose elements all agree within 1e-3. Matching is greedy: each
        /// own entry takes the first unclaimed candidate in cmp2's stored order.
        /// </summary>
        public bool Compare(MergedLoads cmp2)
        {
            if (Type != cmp2.Type || Loads.Count != cmp2.Loads.Count)
                return false;

            byte[] chk2 = new byte[Loads.Count];
            for (int i = 0; i < Loads.Count; i++)
            {
                double[] thisData = (double[])Loads[i];

                int j = 0;
                for (; j < Loads.Count; j++)
                {
                    if (chk2[j] == 0)	//Not checked
                    {
                        double[] cmp2Data = (double[])cmp2.Loads[j];
                        int k = 0;
                        // The element count comes from this entry.
                        for (; k < thisData.Length; k++)
                        {
                            if (!(Math.Abs(thisData[k] - cmp2Data[k]) < 1e-3))
                                break;	//Dont Match
                        }

                        // The loop ended without a break, so every element agreed within the
                        // tolerance.
                        if (k == thisData.Length)
                        {
                            //Match
                            chk2[j] = 1;
                            break;
                        }
                        else
                            continue;
                    }
                }

                // No unclaimed candidate matched this entry.
                if (j == Loads.Count)
                    return false;
            }
            return true;
        }
    }
}
