/*
 * Validates the active slab of a construction: supports, section types, loads and load
 * combinations are checked against the slab length and simple numeric rules. CheckSlabValidity
 * runs the private per-item checks one after another and collects every broken rule rather than
 * stopping at the first. For sections, supports, loading cases and SLS/ULS combinations it also
 * fills index-aligned lists of the failing IDs or names and their specific result codes, then
 * packs them into a SlabValidityCheckerResults. CheckSupportsValidity is a separate check that
 * stops at the first bad support. Checking loading cases can shorten distributed loads in place,
 * so validation also edits the model.
 */
using System;
using Global_Classes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.EC4SlabApp;
using EC4.BaseTypes;
using System.Collections;
using EC4_Slab.Construction_Data_Structure.Section;
namespace EC4_Slab.Operation_Objects
{
	public class ValidityChecker
	{
		public ValidityChecker()
		{
		}

		/// <summary>
		/// Permanent supports are checked first, then temporary ones, against one shared list of
		/// positions, so a temporary support at the X of a permanent one is an overlap. Example
		/// with slab length 6.0: supports at 0.0 and 6.0 plus a temporary one at 3.0 give VALID; a
		/// temporary one at 6.0 gives SUPPORT_OVERLAPS_OTHER_SUPPORT, and one at 6.5 gives
		/// SUPPORT_IS_OUTSIDE.
		/// </summary>
		public static SUPPORT_VALIDITY_RESULTS CheckSupportsValidity(Construction inC)
		{
			Slab s = inC.ActiveSlab;
			int npr = inC.ActiveSlab.Supports.NumberOfChildren;
			int ntmp = inC.ActiveSlab.TempSupports.NumberOfChildren;
			ArrayList list = new ArrayList();
			for (int q=0; q<npr; q++)
			{
				double t = s.Supports[q].Position.X;
				// IndexOf compares boxed doubles by Equals, so only an exact match is an overlap;
				// 3.0 and 3.0000001 count as distinct.
				if (list.IndexOf(t)>=0)
				{
					return EC4.BaseTypes.SUPPORT_VALIDITY_RESULTS.SUPPORT_OVERLAPS_OTHER_SUPPORT;
				}
				if (t < 0.0 || t > s.Length)
				{
					return EC4.BaseTypes.SUPPORT_VALIDITY_RESULTS.SUPPORT_IS_OUTSIDE;
				}
				list.Add(t);
			}
			for (int q=0; q<ntmp; q++)
			{
				double t = s.TempSupports[q].Position.X;
				if (list.IndexOf(t)>=0)
				{
					return EC4.BaseTypes.SUPPORT_VALIDITY_RESULTS.SUPPORT_OVERLAPS_OTHER_SUPPORT;
				}
				if (t < 0.0 || t > s.Length)
				{
					return EC4.BaseTypes.SUPPORT_VALIDITY_RESULTS.SUPPORT_IS_OUTSIDE;
				}
				list.Add(t);
			}
			return EC4.BaseTypes.SUPPORT_VALIDITY_RESULTS.VALID;
		}

		/// <summary>
		/// Collects the names of loading cases that hold shrinkage, then looks each one up in the
		/// table of every construction-phase SLS combination to see whether its factor in column 1
		/// is non-zero.
		/// </summary>
		public static bool CheckCombinations(Construction inC)
		{
			bool sulthereb4ULS = false;
			OpeningGenerator og = new OpeningGenerator(inC);
			Slab s = inC.ActiveSlab;
			LoadingCase lc;
			System.Data.DataRow dr;
			Combination c;
			ArrayList listlcNames = new ArrayList();

			for (int q=0; q<s.LoadingCases.NumberOfChildren; q++)
			{
				lc = (LoadingCase)s.LoadingCases[q];
				if (lc.Shrinkage.NumberOfChildren != 0)
				{
					listlcNames.Add(lc.Name);
				}
			}

			for (int q=0; q<s.SLSCombinations.NumberOfChildren; q++)
			{
				c = (Combination)s.SLSCombinations[q];
				if (c.Phase == CONSTRUCTION_PHASE.CONSTRUCTION)
				{
					for (int w = 0; w<listlcNames.Count; w++)
					{
						// Rows.Find searches the table's primary key, so each combination table
						// must be keyed by loading case name and have a row for every shrinkage
						// case.
						dr = c.CombinationTable.Rows.Find(listlcNames[w]);
						if ((double)dr[1]!=0.0)
						{
							sulthereb4ULS = true;
							break;
						}
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Every check runs even after a failure, and result is true only when no rule was added.
		/// brokenRules can hold the same code several times, once per failing item.
		/// </summary>
		public static SlabValidityCheckerResults CheckSlabValidity(EC4SlabApplication app)
		{
			Construction c = (Construction)app.Document.Construction;
			SlabValidityCheckerResults results;
			bool result;

			ArrayList brokenRules = new ArrayList();
			ArrayList brokenSecIDList = new ArrayList();
			ArrayList brokenSecValsList = new ArrayList();
			ArrayList brokenSuppNamesList = new ArrayList();
			ArrayList brokenSuppValsList = new ArrayList();
			ArrayList brokenSLSNamesList = new ArrayList();
			ArrayList brokenSLSValsList = new ArrayList();
			ArrayList brokenULSNamesList = new ArrayList();
			ArrayList brokenULSValsList = new ArrayList();
			ArrayList brokenLNamesList = new ArrayList();
			ArrayList brokenLValsList = new ArrayList();

			Slab s = ((Construction)app.Document.Construction).ActiveSlab;
			int secCount = s.SectionRegions.NumberOfChildren;
			int suppCount = s.Supports.NumberOfChildren;
			int SLSCombiCount = s.SLSCombinations.NumberOfChildren;
			int ULSCombiCount = s.ULSCombinations.NumberOfChildren;
			int LCCount = s.LoadingCases.NumberOfChildren;

			if ((suppCount + s.TempSupports.NumberOfChildren)>20)
			{
				brokenRules.Add(BEAM_VALIDITY_CHECK_RESULTS.TOO_MANY_SUPPORTS);
			}

			if (app.WorkingFileName == null || app.WorkingFileName == "")
			{
				brokenRules.Add(BEAM_VALIDITY_CHECK_RESULTS.JOB_HAS_NOT_BEEN_SAVED);
			}

			if (s == null)
			{
				brokenRules.Add(BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_BEAMS);
			}

			if (s.Supports.NumberOfChildren < 2)
			{
				brokenRules.Add(BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_LESS_THAN_TWO_SUPPORTS);
			}

			SECTION_TYPE_VALIDITY_RESULTS res;
			SectionType st;
			for (int q=0; q<secCount; q++)
			{
				// Regions refer to their section type by Section_ID in the construction-wide
				// Sections collection, so two regions sharing an ID are checked and reported
				// twice.
				st = (SectionType)c.Sections[((SectionRegion)s.SectionRegions[q]).Section_ID];
				res = ValidityChecker.CheckSectionTypeValidity(st);
				if (res != EC4.BaseTypes.SECTION_TYPE_VALIDITY_RESULTS.VALID)
				{
					brokenRules.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_SECTION_TYPE_IS_INVALID);
					brokenSecIDList.Add(((SectionRegion)s.SectionRegions[q]).Section_ID);
					brokenSecValsList.Add(res);
				}
			}

			// fnumber counts supports with Dx set and fnumber2 those with Dy set. Only permanent
			// supports are counted. Example: one Dx support and two Dy supports pass both rules.
			int fnumber = 0;
			int fnumber2 = 0;
			for (int q=0; q<suppCount; q++)
			{
				EC4.BaseTypes.SUPPORT_VALIDITY_RESULTS res11 = ValidityChecker.CheckValidity((EC4_Slab.Construction_Data_Structure.Leaf_Children.Support)s.Supports[q], s);
				if (res11 != EC4.BaseTypes.SUPPORT_VALIDITY_RESULTS.VALID)
				{
					brokenRules.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_SUPPORT_IS_INVALID);
					brokenSuppNamesList.Add(s.Supports[q].Name);
					brokenSuppValsList.Add(res11);
				}

				if (((EC4_Slab.Construction_Data_Structure.Leaf_Children.Support)s.Supports[q]).Dx == true)
				{
					fnumber++;
				}
				//confine dy supports
				if (((EC4_Slab.Construction_Data_Structure.Leaf_Children.Support)s.Supports[q]).Dy == true)
				{
					fnumber2++;
				}
			}

			if (fnumber < 1)
			{
				brokenRules.Add(BEAM_VALIDITY_CHECK_RESULTS.NEED_AT_LEAST_ONE_DX_BLOCKED_SUPPORT);
			}

			if (fnumber2 < 2)
			{
				brokenRules.Add(BEAM_VALIDITY_CHECK_RESULTS.NEED_AT_LEAST_TWO_DY_BLOCKED_SUPPORT);
			}

			for (int q=0; q<LCCount; q++)
			{
				EC4.BaseTypes.LOAD_VALIDITY_RESULTS loadRes = ValidityChecker.CheckLoadsValidity(s, q);
				if (loadRes != EC4.BaseTypes.LOAD_VALIDITY_RESULTS.VALID)
				{
					brokenRules.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_LOADING_CASE_IS_INVALID);
				}
			}

			// Besides the rule code, the case name and its specific result are stored side by
			// side.
			for (int q=0; q<LCCount; q++)
			{
				EC4.BaseTypes.LOAD_VALIDITY_RESULTS loadRes = ValidityChecker.CheckLoadsValidity(s, q);
				if (loadRes != EC4.BaseTypes.LOAD_VALIDITY_RESULTS.VALID)
				{
					brokenRules.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_LOADING_CASE_IS_INVALID);
					brokenLNamesList.Add(s.LoadingCases[q].Name);
					brokenLValsList.Add(loadRes);
				}
			}

			// SLS and ULS failures share one rule code but keep separate name and result lists, so
			// the caller can tell which set failed.
			for (int q=0; q<SLSCombiCount; q++)
			{
				EC4.BaseTypes.COMBINATION_VALIDITY_RESULTS Res4SLSCombi = ValidityChecker.CheckValidity((Combination)s.SLSCombinations[q], s);
				if (Res4SLSCombi != EC4.BaseTypes.COMBINATION_VALIDITY_RESULTS.VALID)
				{
					brokenRules.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_COMBINATION_IS_INVALID);
					brokenSLSNamesList.Add(s.SLSCombinations[q].Name);
					brokenSLSValsList.Add(Res4SLSCombi);
				}
			}

			for (int q=0; q<ULSCombiCount; q++)
			{
				EC4.BaseTypes.COMBINATION_VALIDITY_RESULTS ResULSCombi = ValidityChecker.CheckValidity((Combination)s.ULSCombinations[q], s);
				if (ResULSCombi != EC4.BaseTypes.COMBINATION_VALIDITY_RESULTS.VALID)
				{
					brokenRules.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_COMBINATION_IS_INVALID);
					brokenULSNamesList.Add(s.ULSCombinations[q].Name);
					brokenULSValsList.Add(ResULSCombi);
				}
			}
			if (brokenRules.Count == 0)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			// ToArray with an element type builds typed arrays and throws InvalidCastException if
			// any element is of another type, so Section_ID values must be strings.
			results = new SlabValidityCheckerResults(result, 
				(BEAM_VALIDITY_CHECK_RESULTS[])brokenRules.ToArray(typeof(BEAM_VALIDITY_CHECK_RESULTS)),
				(string[])brokenSecIDList.ToArray(typeof(string)),
				(SECTION_TYPE_VALIDITY_RESULTS[])brokenSecValsList.ToArray(typeof(SECTION_TYPE_VALIDITY_RESULTS)),
				(string[])brokenSuppNamesList.ToArray(typeof(string)),
				(SUPPORT_VALIDITY_RESULTS[])brokenSuppValsList.ToArray(typeof(SUPPORT_VALIDITY_RESULTS)),
				(string[])brokenSLSNamesList.ToArray(typeof(string)),
				(COMBINATION_VALIDITY_RESULTS[])brokenSLSValsList.ToArray(typeof(COMBINATION_VALIDITY_RESULTS)),
				(string[])brokenULSNamesList.ToArray(typeof(string)),
				(COMBINATION_VALIDITY_RESULTS[])brokenULSValsList.ToArray(typeof(COMBINATION_VALIDITY_RESULTS)),
				(string[])brokenLNamesList.ToArray(typeof(string)),
				(LOAD_VALIDITY_RESULTS[])brokenLValsList.ToArray(typeof(LOAD_VALIDITY_RESULTS)));
			return results;
		}
		
		/// <summary>
		/// Load kinds are checked in the order distributed, concentrated, long-linear,
		/// trans-linear, moment, and the first failure is returned, so later problems in the same
		/// case go unreported. Lower bounds use the slab start bX, upper bounds the slab length
		/// sLen.
		/// </summary>
		private static LOAD_VALIDITY_RESULTS CheckLoadsValidity(Slab inSlab, int LCIndex)
		{
			double bX = inSlab.Position.X;
			double sLen = inSlab.Length;
			Composite lcs = inSlab.LoadingCases;
			int len = ((EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)lcs[LCIndex]).Distributed.NumberOfChildren;
			Composite comps2 = ((EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)lcs[LCIndex]).Distributed;
			int q;
			double t;
			//check whether there are cases where DLs slightly out of the slab: correcting
			for (q=0; q<len; q++)
			{
				// An overshoot of the slab end below 0.0001 is corrected by shortening the load in
				// place. Example: X=2.0, Length=4.00005, sLen=6.0 gives t=6.00005, so Length
				// becomes 4.0 and the load passes; an overshoot of 0.001 stays and returns
				// LOAD_IS_OUTSIDE.
				t = comps2[q].Position.X + ((DistributedLoad)comps2[q]).Length;
				if (t>sLen && t-sLen<0.0001)
				{
					((DistributedLoad)comps2[q]).Length = sLen-comps2[q].Position.X;
				}
				if (comps2[q].Position.X<bX || comps2[q].Position.X>sLen ||  (comps2[q].Position.X+((DistributedLoad)comps2[q]).Length)>sLen)
				{
					return LOAD_VALIDITY_RESULTS.LOAD_IS_OUTSIDE;
				}
			}

			//concentrated loads
			len = ((EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)lcs[LCIndex]).Concentrated.NumberOfChildren;
			comps2 = ((EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)lcs[LCIndex]).Concentrated;
			for (q=0; q<len; q++)
			{
				// Concentrated loads are centred on X and extend b_con_long/2 to each side; with
				// slab start 0, X=0.1 and b_con_long=0.3 reach -0.05 and are outside.
				if ((comps2[q].Position.X-((ConcentratedLoad)comps2[q]).b_con_long/2.0)<bX || (comps2[q].Position.X+((ConcentratedLoad)comps2[q]).b_con_long/2.0)>sLen)
				{
					return LOAD_VALIDITY_RESULTS.LOAD_IS_OUTSIDE;
				}
			}

			//longlinear loads
			len = ((EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)lcs[LCIndex]).LongLinear.NumberOfChildren;
			comps2 = ((EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)lcs[LCIndex]).LongLinear;
			for (q=0; q<len; q++)
			{
				// Long-linear loads start at X and run b_con_long forward. The range test comes
				// first, so a load outside the slab reports LOAD_IS_OUTSIDE even with a
				// non-positive b_con_long.
				if (comps2[q].Position.X<bX || (comps2[q].Position.X+((LongLinearLoad)comps2[q]).b_con_long)>sLen)
				{
					return LOAD_VALIDITY_RESULTS.LOAD_IS_OUTSIDE;
				}
				if (((LongLinearLoad)comps2[q]).b_con_long <= 0.0)
				{
					return LOAD_VALIDITY_RESULTS.INVALID_B_CON_LONG;
				}
			}

			//translinearloads
			len = ((EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)lcs[LCIndex]).TransLinear.NumberOfChildren;
			comps2 = ((EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)lcs[LCIndex]).TransLinear;
			for (q=0; q<len; q++)
			{
				if ((comps2[q].Position.X-((TransLinearLoad)comps2[q]).b_con_long/2.0)<bX || (comps2[q].Position.X+((TransLinearLoad)comps2[q]).b_con_long/2.0)>sLen)
				{
					return LOAD_VALIDITY_RESULTS.LOAD_IS_OUTSIDE;
				}
				if (((TransLinearLoad)comps2[q]).b_con_trans <= 0.0)
				{
					return LOAD_VALIDITY_RESULTS.INVALID_B_CON_TRANS;
				}
			}

			//momentz loads
			len = ((EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)lcs[LCIndex]).MomentZ.NumberOfChildren;
			comps2 = ((EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)lcs[LCIndex]).MomentZ;
			for (q=0; q<len; q++)
			{
				// Moments are checked against the start and the slab length.
				if (comps2[q].Position.X<bX || comps2[q].Position.X>sLen)
				{
					return LOAD_VALIDITY_RESULTS.LOAD_IS_OUTSIDE;
				}
			}
			return LOAD_VALIDITY_RESULTS.VALID;
		}

		/// <summary>
		/// Column 1 of each row holds a factor. Summing absolute values stops positive and negative
		/// factors from cancelling, and q1 counts the non-zero ones. Example: 1.35, 0 and -1.0 give
		/// a sum of 2.35 and q1=2, which is VALID; 50 non-zero factors return
		/// THERE_ARE_MORE_THAN_50_LCS.
		/// </summary>
		private static COMBINATION_VALIDITY_RESULTS CheckValidity(Combination c, Slab inSlab)
		{
			double counterZerosWhole = 0;
			int q1 = 0;
			for (int q=0; q<c.CombinationTable.Rows.Count; q++)
			{
				counterZerosWhole = counterZerosWhole + Math.Abs((double)c.CombinationTable.Rows[q][1]);
				if (Math.Abs((double)c.CombinationTable.Rows[q][1])!= 0.0)
				{
					q1++;
				}
			}
			if (counterZerosWhole == 0.0)
			{
					return COMBINATION_VALIDITY_RESULTS.ALL_FACTORS_ARE_SET_TO_0;
			}
			if (q1>=50)
			{
				return COMBINATION_VALIDITY_RESULTS.THERE_ARE_MORE_THAN_50_LCS;
			}
			return COMBINATION_VALIDITY_RESULTS.VALID;
		}

		/// <summary>
		/// The X coordinate (Position[0]) must lie within 0..slab length. The support is then
		/// compared with every permanent support. Equal positions count as an overlap only when the
		/// names differ, so a support never conflicts with itself.
		/// </summary>
		private static SUPPORT_VALIDITY_RESULTS CheckValidity(Support objectToAdd, Slab inSlab)
		{
			Slab s = inSlab;
			double sLen = 0.0;
			double nLen = 0.0;
			sLen = s.Length;
			nLen = objectToAdd.Position[0];
			if ((sLen<nLen) || (0.0>nLen))
			{
				return SUPPORT_VALIDITY_RESULTS.SUPPORT_IS_OUTSIDE;
			}
			int numberOfSupports = s.Supports.NumberOfChildren;
			Support support = null;
			for (int q1=0; q1<numberOfSupports; q1++)
			{
				support = (Support)s.Supports[q1];
				if (objectToAdd.Position==support.Position)
				{
					if(objectToAdd.Name != support.Name)
					{
						return SUPPORT_VALIDITY_RESULTS.SUPPORT_OVERLAPS_OTHER_SUPPORT;
					}
				}
			}
			return SUPPORT_VALIDITY_RESULTS.VALID;
		}

		/// <summary>
		/// The first failing rule wins. The AS1/AS2 order rule applies only when ArmatureAs2 is
		/// non-zero. The area test multiplies five sheet dimensions, so one zero, or an odd number
		/// of negative values, fails it.
		/// </summary>
		private static SECTION_TYPE_VALIDITY_RESULTS CheckSectionTypeValidity(SectionType sType)
		{
			if (sType.ArmatureAs2!=0.0 && sType.Armature1Pos>sType.Armature2Pos)
			{
				return SECTION_TYPE_VALIDITY_RESULTS.AS1_IS_BELOW_AS2;
			}

			if (sType.ISheet_Aeff<=0.0 || sType.ISheet_zG_eff <=0.0 || sType.ISheet_Iy_eff<=0.0)
			{
				return SECTION_TYPE_VALIDITY_RESULTS.STEEL_SHEET_INERTIAL_0;
			}
			if (sType.ISheet_H*sType.ISheet_tw*sType.ISheet_bwc*sType.ISheet_bwe*sType.ISheet_t<=0.0)
			{
				return SECTION_TYPE_VALIDITY_RESULTS.STEEL_SHEET_AREA_IS_0;
			}
			return SECTION_TYPE_VALIDITY_RESULTS.VALID;
		}
	}
}
