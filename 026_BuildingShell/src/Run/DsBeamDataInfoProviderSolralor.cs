/*
 * Decides whether a second composite-beam dataset describes the same beam as the one held here,
 * allowing the other beam to be stored end-to-end reversed. EqualsTo drives the comparison: beam
 * row, merged section parts, material, supports, temporary supports, connectors, fire data, then
 * load cases. FindBeamParts sets SymmBeamParts, which lets the later helpers try a reversed match;
 * the first helper that accepts one sets Mirror, and every later step then only accepts reversed
 * matches. BeamLen and the Loads accumulators are filled in EqualsTo before the helpers that read
 * them, so the helpers depend on being called from there in that order.
 */
using System;

namespace BuildingShell.Run
{
	public class DsBeamDataInfoProviderSolralor : IDsComparer
	{
		/// <summary>
		/// Reference dataset given at construction; every comparison measures the argument against
		/// it.
		/// </summary>
		private EC4CompositeProc.BeamProc.dsBeamCollectionEC4 m_ds;
		/// <summary>
		/// Ten load accumulators, keyed by load family, with no suffix for this dataset and "2" for
		/// the one being checked; EqualsTo recreates them on every call.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, MergedLoads> Loads = new System.Collections.Generic.Dictionary<string, MergedLoads>(10);
		private double BeamLen;
		/// <summary>
		/// Mirror becomes true once any step accepts a reversed match and is never cleared within
		/// that call; SymmBeamParts is set by FindBeamParts and, when true, allows a reversed match
		/// to be tried.
		/// </summary>
		private bool Mirror, SymmBeamParts;

		public DsBeamDataInfoProviderSolralor(EC4CompositeProc.BeamProc.dsBeamCollectionEC4 inDataSet)
		{
			m_ds = inDataSet;
		}

		public string GetResPath()
		{
			// Returns the first column of the first general-info row, or an empty string when the
			// table has no rows.
			if (m_ds.tblGeneralInfo.Rows.Count != 0)
			{
				return (string)m_ds.tblGeneralInfo.Rows[0][0];
			}
			return "";
		}

		public string GetResBeamName()
		{
			// Same as GetResPath but reads the second column.
			if (m_ds.tblGeneralInfo.Rows.Count != 0)
			{
				return (string)m_ds.tblGeneralInfo.Rows[0][1];
			}
			return "";
		}

		/// <summary>
		/// Absolute tolerance of 1e-3, independent of magnitude: 5.0004 and 5.0 compare equal,
		/// while 5.002 and 5.0 do not.
		/// </summary>
		private bool fEqual(double d1, double d2)
		{
			return Math.Abs(d1 - d2) < 1e-3;
		}

		/// <summary>
		/// The checks run from cheapest to most expensive: beam row, sections, material, supports,
		/// connectors, fire, then load cases. The first mismatch returns false, so later checks
		/// never see a partial Mirror decision from an earlier failure. Mirror is reset at the
		/// start of each call.
		/// </summary>
		public bool EqualsTo(object obj)
		{
			// For anything other than a beam dataset, the result falls back to object reference
			// equality.
			if (!(obj is EC4CompositeProc.BeamProc.dsBeamCollectionEC4))
				return base.Equals(obj);
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4 toCheck = obj as EC4CompositeProc.BeamProc.dsBeamCollectionEC4;
			Mirror = false;
			// Only the first beam row of each dataset is compared.
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamRow bRow = m_ds.tblBeam[0];
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamRow bRowCheck = toCheck.tblBeam[0];
			// Effective widths may match directly or swapped: be1=1.2, be2=0.8 against be1=0.8,
			// be2=1.2 passes. The swap alone does not set Mirror.
			if (!fEqual(bRow.be1, bRowCheck.be1) || !fEqual(bRow.be2, bRowCheck.be2))
			{
				// check here if the effective width may be mirrored or it is zero (specified automaticly)
				if (!fEqual(bRow.be1, bRowCheck.be2) || !fEqual(bRow.be2, bRowCheck.be1))
					return false;
			}
			if (!fEqual(bRow.Length, bRowCheck.Length) ||
				!fEqual(bRow.minMemberL, bRowCheck.minMemberL) ||
				!fEqual(bRow.maxMemberL, bRowCheck.maxMemberL) ||
				bRow.roof_or_floor != bRowCheck.roof_or_floor ||
				bRow.position != bRowCheck.position ||
				bRow.zeroShrinkage != bRowCheck.zeroShrinkage ||
				bRow.useShearWork != bRowCheck.useShearWork ||
				bRow.redistribute != bRowCheck.redistribute ||
				bRow.verifReinf_isCracked != bRowCheck.verifReinf_isCracked ||
				bRow.buildingType != bRowCheck.buildingType ||
				bRow.roofType != bRowCheck.roofType ||
				bRow.cracked != bRowCheck.cracked ||
				bRow.generateAutomaticLCs != bRowCheck.generateAutomaticLCs ||
				bRow.checkFire != bRowCheck.checkFire)
				return false;

			// Stored for the helpers, which test a reversed support position as BeamLen minus
			// xpos.
			BeamLen = bRow.Length;
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamSectionRow[] sectType = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamSectionRow[])bRow.GetChildRows("tblBeamSection_tblBeamSection");
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamSectionRow[] sectTypeCheck = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamSectionRow[])bRowCheck.GetChildRows("tblBeamSection_tblBeamSection");
			SectParts[] joinedSect = null;
			SectParts[] joinedSectCheck = null;
			// The second call overwrites SymmBeamParts, so after both calls it describes the
			// layout of toCheck.
			int joinedPartsCount = FindBeamParts(sectType, ref joinedSect);
			int joinedPartsCountCheck = FindBeamParts(sectTypeCheck, ref joinedSectCheck);
			if (joinedPartsCount != joinedPartsCountCheck)
				return false;
			// First tries the direct match: each part must start at the same xpos and have an
			// equal section.
			int i =0;
			for (; i < joinedPartsCount; i++)
			{
				if (!fEqual(joinedSect[i].xpos, joinedSectCheck[i].xpos)
					|| !CmpSect(sectType[joinedSect[i].Id], sectTypeCheck[joinedSectCheck[i].Id]))
					break;
			}
			// The direct match broke at part i.
			if (i < joinedPartsCount)
			{
				// A single-part layout that still fails the direct match cannot match when reversed
				// either.
				if (SymmBeamParts && joinedPartsCount == 1)
					return false;
				
				// The reversed match pairs part j with part n-1-j and compares lengths instead of
				// start positions. For example, parts of length 2 and 3 match parts of length 3
				// and 2 when the sections also pair up.
				for (int j = 0; j < joinedPartsCount; j++)
				{
					if (!fEqual(joinedSect[j].Length, joinedSectCheck[joinedPartsCount - 1 - j].Length)
						|| !CmpSect(sectType[joinedSect[j].Id], sectTypeCheck[joinedSectCheck[joinedPartsCount - 1 - j].Id]))
						return false;	
				}

				Mirror = true;
			}
			// Compares the first material row of each dataset.
			if (!CmpMat((EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamMaterialRow)m_ds.tblBeamMaterial.Rows[0], (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamMaterialRow)(toCheck.tblBeamMaterial.Rows[0])))
				return false;
			// Support checks must run after the section step, because they read Mirror,
			// SymmBeamParts and BeamLen.
			if (!CmpSupports(toCheck) || !CmpTempSupports(toCheck))
				return false;
			if (!CmpConnectors(toCheck) || !CmpFire(toCheck))
				return false;

			// The accumulators are built with the current BeamLen, so they must be recreated after
			// BeamLen is set and before CmpLoadingCases runs.
			Loads["Distr"] = new MergedLoads("D", BeamLen);
			Loads["Mz"] = new MergedLoads("M", BeamLen);
			Loads["Shr"] = new MergedLoads("S", BeamLen);
			Loads["Temp"] = new MergedLoads("T", BeamLen);
			Loads["Conc"] = new MergedLoads("C", BeamLen);
			Loads["Distr2"] = new MergedLoads("D", BeamLen);
			Loads["Mz2"] = new MergedLoads("M", BeamLen);
			Loads["Shr2"] = new MergedLoads("S", BeamLen);
			Loads["Temp2"] = new MergedLoads("T", BeamLen);
			Loads["Conc2"] = new MergedLoads("C", BeamLen);
			if (!CmpLoadingCases(toCheck))
				return false;

			return true;
		}

		/// <summary>
		/// Compares every geometric, reinforcement, fire and sheeting field of two section rows,
		/// using fEqual for doubles and exact equality for flags, types and names.
		/// </summary>
		private bool CmpSect(EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamSectionRow s1, EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamSectionRow s2)
		{
			if (s1.isEncased != s2.isEncased
				|| !fEqual(s1.EncasedThickness, s2.EncasedThickness)
				|| s1.isRICS != s2.isRICS
				|| s1.RICS_family != s2.RICS_family
				|| s1.RICS_name != s2.RICS_name
				|| s1.fire_description != s2.fire_description
				|| s1.fire_type != s2.fire_type
				|| !fEqual(s1.fire_lp, s2.fire_lp)
				|| !fEqual(s1.fire_dp, s2.fire_dp)
				|| !fEqual(s1.fire_cp, s2.fire_cp)
				|| !fEqual(s1.fire_pp, s2.fire_pp)
				|| !fEqual(s1.WICS_H, s2.WICS_H)
				|| !fEqual(s1.WICS_tup, s2.WICS_tup)
				|| !fEqual(s1.WICS_tlo, s2.WICS_tlo)
				|| s1.WICS_isVariable != s2.WICS_isVariable
				|| !fEqual(s1.WICS_Variable_H_end, s2.WICS_Variable_H_end)
				|| !fEqual(s1.WICS_Variable_tup_end, s2.WICS_Variable_tup_end)
				|| !fEqual(s1.WICS_Variable_tlo_end, s2.WICS_Variable_tlo_end)
				|| !fEqual(s1.WICS_bup, s2.WICS_bup)
				|| !fEqual(s1.WICS_blo, s2.WICS_blo)
				|| !fEqual(s1.WICS_tw, s2.WICS_tw)
				|| !fEqual(s1.Reinf_As1, s2.Reinf_As1)
				|| !fEqual(s1.Reinf_As1_pos, s2.Reinf_As1_pos)
				|| s1.Reinf_As1_type != s2.Reinf_As1_type)
				return false;
			if (!fEqual(s1.Reinf_As2, s2.Reinf_As2)
				|| !fEqual(s1.Reinf_As2_pos, s2.Reinf_As2_pos)
				|| s1.Reinf_As2_type1 != s2.Reinf_As2_type1
				|| !fEqual(s1.Reinf_At1, s2.Reinf_At1)
				|| !fEqual(s1.Reinf_At1_pos, s2.Reinf_At1_pos)
				|| s1.Reinf_At1_type != s2.Reinf_At1_type
				|| !fEqual(s1.Reinf_At2, s2.Reinf_At2)
				|| !fEqual(s1.Reinf_At2_pos, s2.Reinf_At2_pos)
				|| s1.Reinf_At2_type != s2.Reinf_At2_type
				|| !fEqual(s1.Concrete_H, s2.Concrete_H)
				|| s1.Concrete_Type != s2.Concrete_Type
				|| !fEqual(s1.Predalle_thickness, s2.Predalle_thickness)
				|| s1.Sheet_isLong != s2.Sheet_isLong
				|| !fEqual(s1.Sheet_H, s2.Sheet_H)
				|| !fEqual(s1.Sheet_tw, s2.Sheet_tw)
				|| !fEqual(s1.Sheet_bwc, s2.Sheet_bwc)
				|| !fEqual(s1.Sheet_bwe, s2.Sheet_bwe)
				|| !fEqual(s1.Sheet_t, s2.Sheet_t)
				|| s1.Sheet_isContinous != s2.Sheet_isContinous
				|| s1.Sheet_Trans_isConnectedEveryStiffener != s2.Sheet_Trans_isConnectedEveryStiffener
				|| s1.Sheet_Trans_isConnectedWithHole != s2.Sheet_Trans_isConnectedWithHole
				|| s1.Sheet_Trans_isContinous != s2.Sheet_Trans_isContinous)
				return false;
			return true;
		}

		private bool CmpMat(EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamMaterialRow m1, EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamMaterialRow m2)
		{
			if (!fEqual(m1.aT, m2.aT) || !fEqual(m1.v, m2.v) || !fEqual(m1.E, m2.E) || !fEqual(m1.p, m2.p)
				|| !fEqual(m1.pc, m2.pc) || !fEqual(m1.aTc, m2.aTc) || !fEqual(m1.vcEla, m2.vcEla) ||
				!fEqual(m1.vcCrack, m2.vcCrack) || m1.reinforcementQuality != m2.reinforcementQuality
				|| m1.steelQuality != m2.steelQuality || m1.sheetQuality != m2.sheetQuality ||
				m1.concreteQuality != m2.concreteQuality || m1.studQuality != m2.studQuality)
				return false;
			return true;
		}

		/// <summary>
		/// Merges runs of consecutive equal sections into parts and returns the part count.
		/// </summary>
		private int FindBeamParts(EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamSectionRow[] sectRows, ref SectParts[] Data)
		{
			int partsCount = 0;
			// The array is sized for the worst case of one part per row; only the first partsCount
			// entries are filled.
			Data = new SectParts[sectRows.Length];

			for (int i = 0; i < sectRows.Length; i++)
			{
				EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamSectionRow currRow = sectRows[i];
				// Id is the index of the first row in the run. xpos comes from that row, and
				// Length grows by each following equal row.
				Data[partsCount].Id = (short)i;
				Data[partsCount].xpos = currRow.xpos;
				Data[partsCount].Length = currRow.Length;
				int j = i + 1;
				for (; j < sectRows.Length; j++)
				{
					EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamSectionRow nextRow = sectRows[j];
					if (!CmpSect(currRow, nextRow))
						break;
					Data[partsCount].Length += nextRow.Length;
				}
				// Resumes at the first row that differed. For rows A, A, B this yields part {Id 0,
				// length A1+A2} and part {Id 2}.
				i = j - 1;
				partsCount++;
			}

			// A single part is symmetric by definition; an empty row array gives 0 parts and
			// false.
			SymmBeamParts = partsCount == 1;
			// An odd count above two is symmetric when section i equals section n-1-i up to the
			// middle. For example, A, B, A qualifies. Only sections are compared here, not part
			// lengths. Even counts are never flagged.
			if (partsCount > 2 && partsCount % 2 != 0)
			{
				int i = 0;
				for (; i < partsCount / 2; i++)
				{
					EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamSectionRow curSect = sectRows[Data[i].Id];
					EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblBeamSectionRow mirrorSect = sectRows[Data[partsCount - 1 - i].Id];
					if (!CmpSect(curSect, mirrorSect))
						break;
				}
				if (i == partsCount / 2)
					SymmBeamParts = true;
			}
			return partsCount;
		}

		private IntAndDouble[] SortSupports(EC4CompositeProc.BeamProc.dsBeamCollectionEC4 toSort)
		{
			// Pairs each support row index with its xpos.
			int sptCount = toSort.tblSupports.Rows.Count;
			IntAndDouble[] xpos = new IntAndDouble[sptCount];
			for (int i = 0; i < sptCount; i++)
			{
				EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblSupportsRow sptRow = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblSupportsRow)toSort.tblSupports.Rows[i];
				xpos[i].Ord = i;
				xpos[i].d = sptRow.xpos;
			}
			// Array.Sort orders the pairs using IntAndDouble's own comparison. Ord keeps the link
			// back to the unsorted row.
			Array.Sort(xpos);
			return xpos;
		}

		/// <summary>
		/// Every support here must claim a distinct support in toCheck with equal dy and rz and a
		/// matching position; any support left without a partner fails the check.
		/// </summary>
		private bool CmpSupports(EC4CompositeProc.BeamProc.dsBeamCollectionEC4 toCheck)
		{
			int sptCount = m_ds.tblSupports.Rows.Count;
			if (sptCount != toCheck.tblSupports.Rows.Count)
				return false;
			IntAndDouble[] xpos = SortSupports(m_ds);
			IntAndDouble[] xposCheck = SortSupports(toCheck);
			// foundPos marks toCheck supports that are already claimed, so no support can be
			// matched twice.
			byte[] foundPos = new byte[sptCount];
			for (int i = 0; i < sptCount; i++)
			{
				// Since the order of the beam supports might be different
				// we need to search through the sorted arrays for the right one
				// using Interpolation or something of these sort is not any better,
				// because the support count is way too small lets say 10-100
				EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblSupportsRow sptRow = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblSupportsRow)
					m_ds.tblSupports.Rows[xpos[i].Ord];		// search double array and return index
				int j = 0;
				for (; j < sptCount; j++)
				{
					if (foundPos[j] == 0)
					{
						EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblSupportsRow sptRowCheck = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblSupportsRow)
							toCheck.tblSupports.Rows[xposCheck[j].Ord];			// search double array and return index
						// dy and rz are compared exactly, not with fEqual.
						if (sptRow.dy == sptRowCheck.dy && sptRow.rz == sptRowCheck.rz)
						{
							// A direct position match is only accepted while nothing is mirrored
							// yet. Otherwise, if reversal is allowed, the position is reflected:
							// with BeamLen 10, a support at 2 matches a checked support at 8.
							if (!Mirror && fEqual(sptRow.xpos, sptRowCheck.xpos))
							{
								foundPos[j] = 1;
								break;
							}
							else if (SymmBeamParts || Mirror)
								if (fEqual(sptRow.xpos, BeamLen - sptRowCheck.xpos))
								{
									foundPos[j] = 1;
									// After the first reversed match, the remaining supports can
									// only match reversed.
									Mirror = true; // whole beam is mirrored
									break;
								}
						}
					}
				}
				// No unclaimed partner was found for this support.
				if (j == sptCount)
					return false;
			}

			return true;
		}

		private IntAndDouble[] SortTempSupports(EC4CompositeProc.BeamProc.dsBeamCollectionEC4 toSort)
		{
			int sptCount = toSort.tblTempSupports.Rows.Count;
			IntAndDouble[] xpos = new IntAndDouble[sptCount];
			for (int i = 0; i < sptCount; i++)
			{
				EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblTempSupportsRow sptRow = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblTempSupportsRow)toSort.tblTempSupports.Rows[i];
				xpos[i].Ord = i;
				xpos[i].d = sptRow.xpos;
			}
			Array.Sort(xpos);
			return xpos;
		}

		/// <summary>
		/// Same claiming scheme as CmpSupports, but only positions are compared.
		/// </summary>
		private bool CmpTempSupports(EC4CompositeProc.BeamProc.dsBeamCollectionEC4 toCheck)
		{
			int sptCount = m_ds.tblTempSupports.Rows.Count;
			if (sptCount != toCheck.tblTempSupports.Rows.Count)
				return false;
			IntAndDouble[] xpos = SortTempSupports(m_ds);
			IntAndDouble[] xposCheck = SortTempSupports(toCheck);
			// Marks claimed temporary supports, as in CmpSupports.
			byte[] foundPos = new byte[sptCount];
			for (int i = 0; i < sptCount; i++)
			{
				EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblTempSupportsRow sptRow = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblTempSupportsRow)
					m_ds.tblTempSupports.Rows[xpos[i].Ord];		// search double array and return index
				int j = 0;
				for (; j < sptCount; j++)
				{
					if (foundPos[j] == 0)
					{
						EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblTempSupportsRow sptRowCheck = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblTempSupportsRow)
							toCheck.tblTempSupports.Rows[xposCheck[j].Ord];			// search double array and return index
						if (!Mirror && fEqual(sptRow.xpos, sptRowCheck.xpos))
						{
							foundPos[j] = 1;
							break;
						}
						else if (SymmBeamParts || Mirror)
							if (fEqual(sptRow.xpos, BeamLen - sptRowCheck.xpos))
							{
								foundPos[j] = 1;
								Mirror = true; // whole beam is mirrored
								break;
							}
					}
				}
				// A temporary support without a partner fails the whole comparison.
				if (j == sptCount)
					return false;
			}
			return true;
		}

		private bool CmpConnectors(EC4CompositeProc.BeamProc.dsBeamCollectionEC4 toCheck)
		{
			// Uses the first connector-data row on each side and its region child rows.
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConnectorDataRow conn = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConnectorDataRow)m_ds.tblConnectorData.Rows[0];
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConnectorRegionRow[] regions = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConnectorRegionRow[])conn.GetChildRows("tblConnectorData_tblConnectorRegion");
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConnectorDataRow connCheck = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConnectorDataRow)toCheck.tblConnectorData.Rows[0];
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConnectorRegionRow[] regionsCheck = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConnectorRegionRow[])connCheck.GetChildRows("tblConnectorData_tblConnectorRegion");

			if (regions.Length != regionsCheck.Length)
				return false;
			int i;
			// The direct comparison includes xpos and uses stored order. A full match returns true
			// without touching Mirror.
			if (!Mirror)
			{
				for (i = 0; i < regions.Length; i++)
				{
					if (!fEqual(regions[i].Length, regionsCheck[i].Length) || !fEqual(regions[i].xpos, regionsCheck[i].xpos)
						|| !fEqual(regions[i].longDistance, regionsCheck[i].longDistance)
						|| !fEqual(regions[i].transDistance, regionsCheck[i].transDistance)
						|| regions[i].series != regionsCheck[i].series)
						break;
				}
				if(i == regions.Length)
					return true;
			}
			// Without symmetry or an earlier reversal, there is no reversed match to try.
			if (!SymmBeamParts && !Mirror)
				return false;

			// The reversed pass pairs region i with region n-1-i and skips xpos, comparing length,
			// spacings and series.
			for (i = 0; i < regions.Length; i++)
			{
				int mirrorId = regions.Length - 1 - i;
				if (!fEqual(regions[i].Length, regionsCheck[mirrorId].Length)
					|| !fEqual(regions[i].longDistance, regionsCheck[mirrorId].longDistance)
					|| !fEqual(regions[i].transDistance, regionsCheck[mirrorId].transDistance)
					|| regions[i].series != regionsCheck[mirrorId].series)
					return false;
			}
			Mirror = true;
			return true;
		}

		private bool CmpFire(EC4CompositeProc.BeamProc.dsBeamCollectionEC4 toCheck)
		{
			// Fire data never depends on Mirror: the scalar values and then the time rows are
			// compared in stored order.
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblFireDataRow fire = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblFireDataRow)m_ds.tblFireData.Rows[0];
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblFireDataRow fireCheck = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblFireDataRow)toCheck.tblFireData.Rows[0];
			if (!fEqual(fire.concreteWidth, fireCheck.concreteWidth) || !fEqual(fire.timeSpan_protected, fireCheck.timeSpan_protected)
				|| !fEqual(fire.timeSpan_unprotected, fireCheck.timeSpan_unprotected))
				return false;
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblTimeRow[] times = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblTimeRow[])fire.GetChildRows("tblFireData_tblTime");
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblTimeRow[] timesCheck = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblTimeRow[])fireCheck.GetChildRows("tblFireData_tblTime");
			// The time lists must have the same length, and each time must match at the same
			// index.
			if (times.Length != timesCheck.Length)
				return false;
			for (int i = 0; i < times.Length; i++)
			{
				if (!fEqual(times[i].time, timesCheck[i].time))
					return false;
			}
			return true;
		}

		private bool CmpStiffeners(EC4CompositeProc.BeamProc.dsBeamCollectionEC4 toCheck)
		{
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblStiffenerDataRow stiff = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblStiffenerDataRow)m_ds.tblStiffenerData.Rows[0];
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConnectorRegionRow[] stiffPos = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConnectorRegionRow[])stiff.GetChildRows("tblStifffenerData_tblStiffenerPos");
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblStiffenerDataRow stiffCheck = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblStiffenerDataRow)toCheck.tblStiffenerData.Rows[0];
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConnectorRegionRow[] stiffPosCheck = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConnectorRegionRow[])stiffCheck.GetChildRows("tblStifffenerData_tblStiffenerPos");

			if (stiffPos.Length != stiffPosCheck.Length)
				return false;
			int i;
			if (!Mirror)
			{
				for (i = 0; i < stiffPos.Length; i++)
				{
					if (!fEqual(stiffPos[i].xpos, stiffPosCheck[i].xpos))
						break;
				}
				if (i == stiffPos.Length)
					return true;
			}
			if (!SymmBeamParts && !Mirror)
				return false;

			for (i = 0; i < stiffPos.Length; i++)
			{
				int mirrorId = stiffPos.Length - 1 - i;
				if (!fEqual(stiffPos[i].xpos, stiffPosCheck[mirrorId].xpos))
					return false;
			}
			Mirror = true;
			return true;
		}

		/// <summary>
		/// Appends every distributed, moment, shrinkage, temperature and concentrated load of one
		/// load case to the accumulators with suffix LdTeam. It never clears them, so callers clear
		/// first or deliberately sum several cases.
		/// </summary>
		private void AddLoads(EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblLCRow fRow, string LdTeam)
		{ // ansving to loading team merge loads
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblDistributedRow[] distr = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblDistributedRow[])(fRow.GetChildRows("tblLC_tblDistributed"));
			int j;
			for (j = 0; j < distr.Length; j++)
			{
				Loads["Distr" + LdTeam].Add(distr[j].x1, distr[j].x2, distr[j].f1, distr[j].f2);
			}
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblMzRow[] Mz = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblMzRow[])(fRow.GetChildRows("tblLC_tblMz"));
			int k;
			for (k = 0; k < Mz.Length; k++)
			{
				Loads["Mz" + LdTeam].Add(Mz[k].xpos, Mz[k].mz);
			}
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblShrinkageRow[] shr = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblShrinkageRow[])(fRow.GetChildRows("tblLC_tblLongitudinal"));
			int l;
			for (l = 0; l < shr.Length; l++)
			{
				Loads["Shr" + LdTeam].Add(shr[l].x1, shr[l].x2, shr[l].e_shr);
			}
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblTemperatureRow[] temp = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblTemperatureRow[])(fRow.GetChildRows("tblLC_tblTemperature"));
			int pos;
			for (pos = 0; pos < temp.Length; pos++)
			{
				Loads["Temp" + LdTeam].Add(temp[pos].x1, temp[pos].x2, temp[pos].temp);
			}
			EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConcentratedRow[] conc = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblConcentratedRow[])(fRow.GetChildRows("tblLC_tblConcentrated"));
			for (int i = 0; i < conc.Length; i++)
			{
				Loads["Conc" + LdTeam].Add(conc[i].xpos, conc[i].force);
			}
		}

		private bool CmpLoads()
		{
			// Once the beam is mirrored, the "2" loads are reflected in place before they are
			// compared.
			if (Mirror)
			{
				Loads["Distr2"].Symmetry();
				Loads["Mz2"].Symmetry();
				Loads["Shr2"].Symmetry();
				Loads["Temp2"].Symmetry();
				Loads["Conc2"].Symmetry();
			}
			if (!Loads["Distr"].Compare(Loads["Distr2"]) || !Loads["Mz"].Compare(Loads["Mz2"]) ||
				!Loads["Shr"].Compare(Loads["Shr2"]) || !Loads["Temp"].Compare(Loads["Temp2"]) || !Loads["Conc"].Compare(Loads["Conc2"]))
			{
				// If the direct comparison fails and reversal is still open, the "2" set is
				// reflected and compared again. Success sets Mirror, so later load cases must also
				// match reversed.
				if (SymmBeamParts && !Mirror)
				{
					Loads["Distr2"].Symmetry();
					Loads["Mz2"].Symmetry();
					Loads["Shr2"].Symmetry();
					Loads["Temp2"].Symmetry();
					Loads["Conc2"].Symmetry();
					if (!Loads["Distr"].Compare(Loads["Distr2"]) || !Loads["Mz"].Compare(Loads["Mz2"]) ||
										!Loads["Shr"].Compare(Loads["Shr2"]) || !Loads["Temp"].Compare(Loads["Temp2"]) || !Loads["Conc"].Compare(Loads["Conc2"]))
						return false;
					Mirror = true;
				}
				else
					return false;
			}
			return true;
		}

		/// <summary>
		/// Runs in three phases. The summed "G" cases must match, each other case here must claim a
		/// distinct matching case there, and no other case there may stay unclaimed.
		/// </summary>
		private bool CmpLoadingCases(EC4CompositeProc.BeamProc.dsBeamCollectionEC4 toCheck)
		{
			// Marks cases in toCheck that are already claimed, so each can pair with at most one
			// case here.
			bool[] bLCUsed = new bool[toCheck.tblLC.Rows.Count];
			foreach (string k in Loads.Keys)
				Loads[k].Clear();
			// All "G" cases on each side are summed into one set, so they may be split differently
			// between the two datasets.
			for (int i = 0; i < m_ds.tblLC.Rows.Count; i++)
			{
				EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblLCRow fRow = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblLCRow)m_ds.tblLC.Rows[i];
				if (fRow.type == "G")
					AddLoads(fRow, "");
			}

			for (int i = 0; i < toCheck.tblLC.Rows.Count; i++)
			{
				EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblLCRow fRow = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblLCRow)toCheck.tblLC.Rows[i];
				if (fRow.type == "G")
					AddLoads(fRow, "2");
			}
			// This call can set Mirror, which then applies to every later load case.
			if (!CmpLoads())
				return false;

			for (int i = 0; i < m_ds.tblLC.Rows.Count; i++)
			{
				EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblLCRow fRow = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblLCRow)m_ds.tblLC.Rows[i];
				if (fRow.type == "G")
					continue; // The dead weight load will be taken into account because *TheSameGeometricalProperties* are CmpSect

				// Only this side's set is rebuilt here; the "2" set is rebuilt for each candidate,
				// because CmpLoads may reflect it in place.
				Loads["Distr"].Clear();
				Loads["Mz"].Clear();
				Loads["Shr"].Clear();
				Loads["Temp"].Clear();
				Loads["Conc"].Clear();
				AddLoads(fRow, ""); // generer from the first LoadingCases dataSet.
				bool bFind = false;
				int j = 0;
				for (; j < toCheck.tblLC.Rows.Count; j++)
				{ // search into the second LoadingCases dataSet 
					if (bLCUsed[j])
						continue;
					EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblLCRow fRowCh = (EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblLCRow)toCheck.tblLC.Rows[j];
					// A candidate must be an unclaimed non-"G" case with the same type and
					// isBefore. The first one whose loads match is claimed, so cases listed in a
					// different order still pair up.
					if (fRowCh.type == "G" || fRow.type != fRowCh.type || fRow.isBefore != fRowCh.isBefore)
						continue;
					Loads["Distr2"].Clear();
					Loads["Mz2"].Clear();
					Loads["Shr2"].Clear();
					Loads["Temp2"].Clear();
					Loads["Conc2"].Clear();
					AddLoads(fRowCh, "2");
					if (CmpLoads())
					{
						bLCUsed[j] = true;
						bFind = true;
						break;
					}
				}
				// No candidate matched this load case.
				if (!bFind && j == toCheck.tblLC.Rows.Count)
					return false;
			}
			// A leftover non-"G" case in toCheck means the two datasets have different numbers of
			// such cases.
			for (int i = 0; i < toCheck.tblLC.Rows.Count; i++)
			{
				if (!bLCUsed[i] && ((EC4CompositeProc.BeamProc.dsBeamCollectionEC4.tblLCRow)toCheck.tblLC.Rows[i]).type != "G")
					return false;
			}
			return true; ;
		}
	}
}
