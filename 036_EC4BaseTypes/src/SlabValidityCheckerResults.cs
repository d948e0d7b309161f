/*
 * Collects the outcome of a construction check as a validity flag, a list of general error codes
 * and five pairs of parallel name and error arrays, and turns them into localized message lines.
 * The full constructor stores every array as given, while the parameterless one only marks the
 * result valid. PublishConstructionErrors returns an empty list when Valid is true. Otherwise it
 * walks the general codes, then section types, supports, SLS combinations, ULS combinations and
 * loading cases, fetching each text through Resourcer.GetString. Unmatched general codes are
 * dropped, but every per-item entry yields a line prefixed with its name.
 */
using System;
using System.Collections;
using System.Text;

namespace EC4.BaseTypes
{
	/// <summary>
	/// Result of Construction Check on of a beam.
	/// - Valid Flag
	/// - Structural codes
	/// - Error causing section types
	/// - Error causing supports
	/// - Error causing Ap SLS combinations
	/// - Error causing Ap ULS combinations
	/// - Error causing Loading Cases
	/// </summary>
	public class SlabValidityCheckerResults
	{
		// True if no construction errors detected
		private bool m_Valid;
		// Array of the main errors - one for each codes
		private BEAM_VALIDITY_CHECK_RESULTS[] m_ResEnums;

		/// <summary>
		/// Names of the items that failed each per-item check; each names array is paired index by
		/// index with the errors array of the same category below, so entry i of a names array is
		/// described by entry i of its errors array.
		/// </summary>
		private string [] m_InvalidSectionTypesNames;
		private string [] m_InvalidSupportsNames;
		private string[] m_Invalid_SLS_Combination_Names;
		private string[] m_Invalid_ULS_Combination_Names;
		private string[] m_Invalid_LC_Names;

		/// <summary>
		/// Error codes matching the names arrays above; PublishConstructionErrors loops up to the
		/// names array length, so each errors array must be at least as long as its names array or
		/// the indexing throws IndexOutOfRangeException.
		/// </summary>
		private SECTION_TYPE_VALIDITY_RESULTS [] m_InvalidSectionTypesErrors;
		private SUPPORT_VALIDITY_RESULTS [] m_InvalidSupportsErrors;
		private COMBINATION_VALIDITY_RESULTS [] m_Invalid_SLS_Combination_Errors;
		private COMBINATION_VALIDITY_RESULTS [] m_Invalid_ULS_Combination_Errors;
		private LOAD_VALIDITY_RESULTS [] m_Invalid_LC_Errors;

		/// <summary>
		/// True if no construction errors detected
		/// </summary>
		public bool Valid {get{return m_Valid;}}
		/// <summary>
		/// Array of the main errors - one for each codes
		/// </summary>
		public BEAM_VALIDITY_CHECK_RESULTS[] ResEnums {get{return m_ResEnums;}}

		public string[] InvalidSectionTypesNames {get{return m_InvalidSectionTypesNames;}}
		public string[] InvalidSupportsNames {get{return m_InvalidSupportsNames;}}
		public string[] Invalid_SLS_Combination_Names {get{return m_Invalid_SLS_Combination_Names;}}
		public string[] Invalid_ULS_Combination_Names {get{return m_Invalid_ULS_Combination_Names;}}
		public string[] Invalid_LC_Names {get{return m_Invalid_LC_Names;}}

		public SECTION_TYPE_VALIDITY_RESULTS[] InvalidSectionTypesErrors {get{return m_InvalidSectionTypesErrors;}}
		public SUPPORT_VALIDITY_RESULTS[] InvalidSupportsErrors {get{return m_InvalidSupportsErrors;}}
		public COMBINATION_VALIDITY_RESULTS[] Invalid_SLS_Combination_Errors {get{return m_Invalid_SLS_Combination_Errors;}}
		public COMBINATION_VALIDITY_RESULTS[] Invalid_ULS_Combination_Errors {get{return m_Invalid_ULS_Combination_Errors;}}
		public LOAD_VALIDITY_RESULTS[] Invalid_LC_Errors {get{return m_Invalid_LC_Errors;}}

		
		/// <summary>
		/// Constructor of SlabValidityCheckerResults class
		/// </summary>
		/// <param name="valid">True if no errors</param>
		/// <param name="resEnums">Errors found</param>
		/// <param name="invalidSectionTypesNames">Names of invalid section types</param>
		/// <param name="invalidSectionTypesErrors">Errors causing section type to be invalid</param>
		/// <param name="invalidSupportsNames">Names of invalid supports</param>
		/// <param name="invalidSupportsErrors">Errors causing supports to be invalid</param>
		/// <param name="Invalid_SLS_Combination_Names">Names of invalid SLS combinations</param>
		/// <param name="Invalid_ULS_Combination_Names">Names of invalid ULS combinations</param>
		/// <param name="Invalid_LC_Names">Nmaes of invalid Loading Cases</param>
		/// <param name="Invalid_SLS_Combination_Errors">Errors causing invalid combinations</param>
		/// <param name="Invalid_ULS_Combination_Errors">Errors causing invalid combinations</param>
		/// <param name="Invalid_LC_Errors">Errors causing invalid Loading Cases</param>
		public SlabValidityCheckerResults(bool valid, BEAM_VALIDITY_CHECK_RESULTS[] resEnums,
			string[] invalidSectionTypesNames, SECTION_TYPE_VALIDITY_RESULTS[] invalidSectionTypesErrors,
			string[] invalidSupportsNames, SUPPORT_VALIDITY_RESULTS[] invalidSupportsErrors,
			string[] Invalid_SLS_Combination_Names, COMBINATION_VALIDITY_RESULTS[] Invalid_SLS_Combination_Errors,
			string[] Invalid_ULS_Combination_Names, COMBINATION_VALIDITY_RESULTS[] Invalid_ULS_Combination_Errors,
			string[] Invalid_LC_Names, LOAD_VALIDITY_RESULTS[] Invalid_LC_Errors
			)
		{
			// Arrays are stored by reference with no null or length checks, so a caller that still
			// holds them and changes their contents changes what is later published.
			m_Valid = valid;
			m_ResEnums = resEnums;
			m_InvalidSectionTypesNames = invalidSectionTypesNames;
			m_InvalidSupportsNames = invalidSupportsNames;
			m_InvalidSectionTypesErrors = invalidSectionTypesErrors;
			m_InvalidSupportsErrors = invalidSupportsErrors;

			m_Invalid_SLS_Combination_Names = Invalid_SLS_Combination_Names;
			m_Invalid_ULS_Combination_Names = Invalid_ULS_Combination_Names;
			m_Invalid_LC_Names = Invalid_LC_Names;
			m_Invalid_SLS_Combination_Errors = Invalid_SLS_Combination_Errors;
			m_Invalid_ULS_Combination_Errors = Invalid_ULS_Combination_Errors;
			m_Invalid_LC_Errors = Invalid_LC_Errors;
		}

		/// <summary>
		/// Represents a check with no errors: only m_Valid is set and every array property returns
		/// null, which PublishConstructionErrors never reads because a true Valid flag skips all of
		/// its loops.
		/// </summary>
		public SlabValidityCheckerResults()
		{
			m_Valid = true;
		}

		/// <summary>
		/// Create list of error strings based on the validity check results
		/// </summary>
		/// <returns>List of localized error lines</returns>
		public ArrayList PublishConstructionErrors(ref Resourcer Res)
		{
			ArrayList lines = new ArrayList();
			// Valid is the only gate: when it is true nothing below runs, even if arrays with
			// entries were supplied.
			if(!Valid)
			{
				for(int i = 0; i < ResEnums.Length; i++)
				{
					// The empty string marks an unmatched code; the check at the end of this loop
					// drops it, so a general error code without a case here produces no line at
					// all.
					string curLine = "";
					switch(ResEnums[i])
					{
						// Each case maps one code to a resource key, mostly MSG_ plus the enum
						// name; the text comes from Resourcer.GetString, which uses the
						// application context culture when that instance exists and the configured
						// or current culture otherwise.
						case(BEAM_VALIDITY_CHECK_RESULTS.JOB_HAS_NOT_BEEN_SAVED):
							curLine = Res.GetString("MSG_JOB_HAS_NOT_BEEN_SAVED");
							break;
						case(BEAM_VALIDITY_CHECK_RESULTS.BEAM_IS_NOT_COVERED_BY_SECTION_REGIONS):
							curLine = Res.GetString("MSG_BEAM_IS_NOT_COVERED_BY_SECTION_REGIONS");
							break;
						case(BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_LESS_THAN_TWO_SUPPORTS):
							curLine = Res.GetString("MSG_THERE_ARE_LESS_THAN_TWO_SUPPORTS");
							break;
						case(BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_BEAMS):
							curLine = Res.GetString("MSG_THERE_ARE_NO_BEAMS");
							break;
						case(BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_CONNECTOR_REGIONS):
							curLine = Res.GetString("MSG_THERE_ARE_NO_CONNECTOR_REGIONS");
							break;
						case(BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_SEGMENTS):	
							curLine = Res.GetString("MSG_THERE_ARE_NO_SEGMENTS");
							break;
						case(BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_LOADING_CASES):	
							curLine = Res.GetString("MSG_THERE_ARE_NO_LOADING_CASES");
							break;
						case(BEAM_VALIDITY_CHECK_RESULTS.NEED_AT_LEAST_ONE_DX_BLOCKED_SUPPORT):	
							curLine = Res.GetString("MSG_NEED_AT_LEAST_ONE_DX_BLOCKED_SUPPORT");
							break;
						case(BEAM_VALIDITY_CHECK_RESULTS.NEED_AT_LEAST_TWO_DY_BLOCKED_SUPPORT):	
							curLine = Res.GetString("MSG_NEED_AT_LEAST_TWO_DY_BLOCKED_SUPPORT");
							break;
						case(BEAM_VALIDITY_CHECK_RESULTS.CONCRETE_WIDTH_SHOULD_NOT_BE_0):	
							curLine = Res.GetString("MSG_CONCRETE_WIDTH_SHOULD_NOT_BE_0");
							break;
						case(BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_STIFFENERS_OUTSIDE):	
							curLine = Res.GetString("MSG_THERE_ARE_STIFFENERS_OUTSIDE");
							break;
						case(BEAM_VALIDITY_CHECK_RESULTS.HAS_SHORT_MESHING_MEMBERS):	
							// The resource key leaves out the HAS_ prefix of the enum name, unlike
							// the neighbouring cases.
							curLine = Res.GetString("MSG_SHORT_MESHING_MEMBERS");
							break;
						case(BEAM_VALIDITY_CHECK_RESULTS.TOO_MANY_SUPPORTS):	
							curLine = Res.GetString("MSG_TOO_MANY_SUPPORTS");
							break;
					}	
					if(curLine != "") lines.Add(curLine);
				}

				// Unlike the general loop, every per-item entry adds a line: names {"Main"} with
				// error AS1_IS_BELOW_AS2 give "Main: " plus the localized MSG_AS1_IS_BELOW_AS2
				// text, and a code with no case gives just "Main: ".
				for(int i = 0; i < InvalidSectionTypesNames.Length; i++)
				{
					string curLine = "";
					switch(InvalidSectionTypesErrors[i])
					{
						case(SECTION_TYPE_VALIDITY_RESULTS.AS1_IS_BELOW_AS2):
							curLine = Res.GetString("MSG_AS1_IS_BELOW_AS2");
							break;
						case(SECTION_TYPE_VALIDITY_RESULTS.START_PROFILE_AREA_IS_0):	
							curLine = Res.GetString("MSG_START_PROFILE_AREA_IS_0");
							break;
						case(SECTION_TYPE_VALIDITY_RESULTS.END_PROFILE_AREA_IS_0):
							curLine = Res.GetString("MSG_END_PROFILE_AREA_IS_0");
							break;
						case(SECTION_TYPE_VALIDITY_RESULTS.STEEL_SHEET_AREA_IS_0):
							curLine = Res.GetString("MSG_STEEL_SHEET_AREA_IS_0");
							break;
						case(SECTION_TYPE_VALIDITY_RESULTS.STEEL_SHEET_INERTIAL_0):
							curLine = Res.GetString("MSG_STEEL_SHEET_INERTIAL_0");
							break;
					}
					lines.Add(InvalidSectionTypesNames[i] + ": " + curLine);
				}

				// Supports follow the same pattern: names {"S1","S2"} with errors
				// {SUPPORT_IS_OUTSIDE, SUPPORT_OVERLAPS_OTHER_SUPPORT} give two lines, "S1: " and
				// "S2: ", each followed by its localized message.
				for(int i = 0; i < InvalidSupportsNames.Length; i++)
				{
					string curLine = "";
					switch(InvalidSupportsErrors[i])
					{
						case(SUPPORT_VALIDITY_RESULTS.SUPPORT_IS_OUTSIDE):
							curLine = Res.GetString("MSG_SUPPORT_IS_OUTSIDE");
							break;
						case(SUPPORT_VALIDITY_RESULTS.SUPPORT_OVERLAPS_OTHER_SUPPORT):
							curLine = Res.GetString("MSG_SUPPORT_OVERLAPS_OTHER_SUPPORT");
							break;
					}
					lines.Add(InvalidSupportsNames[i] + ": " + curLine);
				}

				// SLS and ULS combinations share the same two resource keys, so their lines differ
				// only by the combination name in front.
				for(int i = 0; i < Invalid_SLS_Combination_Names.Length; i++)
				{
					string curLine = "";
					switch(Invalid_SLS_Combination_Errors[i])
					{
						case(COMBINATION_VALIDITY_RESULTS.ALL_FACTORS_ARE_SET_TO_0):
							curLine = Res.GetString("MSG_ALL_FACTORS_ARE_SET_TO_0");
							break;
						case(COMBINATION_VALIDITY_RESULTS.THERE_ARE_MORE_THAN_50_LCS):
							curLine = Res.GetString("MSG_THERE_ARE_MORE_THAN_50_LCS");
							break;
					}
					lines.Add(Invalid_SLS_Combination_Names[i] + ": " + curLine);
				}

				// Same lookup as the SLS loop but over the ULS arrays; a name present in both
				// lists yields two identical lines told apart only by their position in the
				// output.
				for(int i = 0; i < Invalid_ULS_Combination_Names.Length; i++)
				{
					string curLine = "";
					switch(Invalid_ULS_Combination_Errors[i])
					{
						case(COMBINATION_VALIDITY_RESULTS.ALL_FACTORS_ARE_SET_TO_0):
							curLine = Res.GetString("MSG_ALL_FACTORS_ARE_SET_TO_0");
							break;
						case(COMBINATION_VALIDITY_RESULTS.THERE_ARE_MORE_THAN_50_LCS):
							curLine = Res.GetString("MSG_THERE_ARE_MORE_THAN_50_LCS");
							break;
					}
					lines.Add(Invalid_ULS_Combination_Names[i] + ": " + curLine);
				}

				// Loading-case keys add an _IN_LC suffix to the enum name, so these messages are
				// separate resource entries from any similarly named keys elsewhere.
				for(int i = 0; i < Invalid_LC_Names.Length; i++)
				{
					string curLine = "";
					switch(Invalid_LC_Errors[i])
					{
						case(LOAD_VALIDITY_RESULTS.LOAD_IS_OUTSIDE):
							curLine = Res.GetString("MSG_LOAD_IS_OUTSIDE_IN_LC");
							break;
						case(LOAD_VALIDITY_RESULTS.INVALID_B_CON_LONG):
							curLine = Res.GetString("MSG_INVALID_B_CON_LONG_IN_LC");
							break;
						case(LOAD_VALIDITY_RESULTS.INVALID_B_CON_TRANS):
							curLine = Res.GetString("MSG_INVALID_B_CON_TRANS_IN_LC");
							break;
					}
					lines.Add(Invalid_LC_Names[i] + ": " + curLine);
				}
			}
			// Callers receive an untyped ArrayList whose elements are the lines built above, in
			// the order the loops added them.
			return lines;
		}
	}
}
