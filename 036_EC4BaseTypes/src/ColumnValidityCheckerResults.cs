using System;
using System.Collections;
using System.Text;

namespace EC4.BaseTypes
{
	/// <summary>
	/// Result of Construction Check on of a column.
	/// </summary>
	public class ColumnValidityCheckerResults
	{
		// True if no construction errors detected
		private bool m_Valid;
		// Array of the main errors - one for each codes
		private COLUMN_VALIDITY_CHECK_RESULTS[] m_ResEnums;

		/// <summary>
		/// Parallel to m_InvalidSectionTypesErrors: the name at index i belongs to the error at
		/// index i.
		/// </summary>
		private string [] m_InvalidSectionTypesNames;
		private COLUMN_SECTION_TYPE_VALIDITY_RESULTS [] m_InvalidSectionTypesErrors;

		/// <summary>
		/// True if no construction errors detected
		/// </summary>
		public bool Valid {get{return m_Valid;}}
		/// <summary>
		/// Array of the main errors - one for each codes
		/// </summary>
		public COLUMN_VALIDITY_CHECK_RESULTS[] ResEnums {get{return m_ResEnums;}}

		/// <summary>
		/// Must be at least as long as InvalidSectionTypesErrors when Valid is false, because
		/// PublishConstructionErrors indexes the errors by this array's length.
		/// </summary>
		public string[] InvalidSectionTypesNames {get{return m_InvalidSectionTypesNames;}}
		public COLUMN_SECTION_TYPE_VALIDITY_RESULTS[] InvalidSectionTypesErrors {get{return m_InvalidSectionTypesErrors;}}
		
		/// <summary>
		/// Constructor of ColumnValidityCheckerResults class
		/// </summary>
		/// <param name="valid">True if no errors</param>
		/// <param name="resEnums">Errors found</param>
		/// <param name="invalidSectionTypesNames">Names of invalid section types</param>
		/// <param name="invalidSectionTypesErrors">Errors causing section type to be invalid</param>
		public ColumnValidityCheckerResults(bool valid, COLUMN_VALIDITY_CHECK_RESULTS[] resEnums,
			string[] invalidSectionTypesNames, COLUMN_SECTION_TYPE_VALIDITY_RESULTS[] invalidSectionTypesErrors)
		{
			// The arrays are stored as given, not copied, so later changes by the caller show
			// through the properties.
			m_Valid = valid;
			m_ResEnums = resEnums;
			m_InvalidSectionTypesNames = invalidSectionTypesNames;
			m_InvalidSectionTypesErrors = invalidSectionTypesErrors;
		}

		/// <summary>
		/// Returns an empty list when Valid is true, without touching the arrays, so they may be
		/// null then. When Valid is false every array must be non-null.
		/// </summary>
		public ArrayList PublishConstructionErrors(ref Resourcer Res)
		{
			ArrayList lines = new ArrayList();
			if(!Valid)
			{
				// Codes with no case below give an empty string and are dropped rather than shown
				// as blank lines.
				for(int i = 0; i < ResEnums.Length; i++)
				{
					string curLine = "";
					switch(ResEnums[i])
					{
						case(COLUMN_VALIDITY_CHECK_RESULTS.COLUMN_LENGTH_IS_0):
							curLine = Res.GetString("MSG_COLUMN_LENGTH_IS_0");
							break;
						case(COLUMN_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_COLUMNS):
							curLine = Res.GetString("MSG_THERE_ARE_NO_COLUMNS");
							break;
						case(COLUMN_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_LOADING_CASES):
							curLine = Res.GetString("MSG_THERE_ARE_NO_LOADING_CASES");
							break;
						case(COLUMN_VALIDITY_CHECK_RESULTS.INVALID_END_RELEASE_CONDITIONS):
							curLine = Res.GetString("MSG_INVALID_END_RELEASE_CONDITIONS");
							break;
					}	
					if(curLine != "") lines.Add(curLine);
				}

				// Unlike the main codes, each invalid section type always yields a line. An
				// unmapped error code still gives "Name: " with nothing after the colon.
				for(int i = 0; i < InvalidSectionTypesNames.Length; i++)
				{
					string curLine = "";
					switch(InvalidSectionTypesErrors[i])
					{
						case(COLUMN_SECTION_TYPE_VALIDITY_RESULTS.CONCRETE_PROFILE_AREA_IS_TOO_SMALL):
							curLine = Res.GetString("MSG_CONCRETE_PROFILE_AREA_IS_TOO_SMALL");
							break;
						case(COLUMN_SECTION_TYPE_VALIDITY_RESULTS.INVALID_REINFORCEMENT_DIMENSIONS):
							curLine = Res.GetString("MSG_INVALID_REINFORCEMENT_DIMENSIONS");
							break;
						case(COLUMN_SECTION_TYPE_VALIDITY_RESULTS.REINFORCEMENT_ROD_DISTANCE_IS_0):
							curLine = Res.GetString("MSG_REINFORCEMENT_ROD_DISTANCE_IS_0");
							break;
					}
					// Example: a section type named "C1" with REINFORCEMENT_ROD_DISTANCE_IS_0
					// gives "C1: " followed by the localized text.
					lines.Add(InvalidSectionTypesNames[i] + ": " + curLine);
				}
			}
			return lines;
		}
	}
}
