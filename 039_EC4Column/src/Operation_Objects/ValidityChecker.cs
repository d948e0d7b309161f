/*
 * Validates the active column of the application's construction, collecting every failed rule
 * rather than stopping at the first. CheckColumnValidity checks the length, the loading-case
 * count, and the XY and XZ end release conditions and their factors. It then looks up the column's
 * section and hands it to CheckSectionTypeValidity, which returns the first section rule that
 * fails. A section failure adds one entry to each of three parallel lists, so result code, section
 * ID and section result stay aligned by index. The lists become typed arrays and are packed with a
 * validity flag into a ColumnValidityCheckerResults.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Global_Classes;
using EC4.BaseTypes;
using EC4_Column.Operation_Objects;
using EC4_Column.Construction_Data_Structure;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.EC4ColumnApp;

namespace EC4_Column.Operation_Objects
{
    public class ValidityChecker : OperationBase
    {
        # region Constructor
        public ValidityChecker()
        {
				
        }
        # endregion

        # region Main Method body

        // at this point we are checking only the active column
        public static ColumnValidityCheckerResults CheckColumnValidity(EC4_Column.EC4ColumnApp.EC4ColumnApplication app) 
        {
            // The construction is read once here and used for the section lookup further down.
            Construction col_Construction = (Construction) app.Document.Construction;

            ColumnValidityCheckerResults cvc_Results;
            bool bl_Valid;

            // Failure codes in the order they were found; a code can appear more than once, since
            // the end release checks below can add INVALID_END_RELEASE_CONDITIONS up to six times.
            ArrayList al_ValidationResults = new ArrayList();

            // These two lists grow together with a SOME_SECTION_TYPE_IS_INVALID entry and hold the
            // section ID and the section result at matching indexes.
            ArrayList al_Invalid_SectionIDs = new ArrayList();
            ArrayList al_Invalid_SectionTypeValidations = new ArrayList();

            // check the active column
            Column col_ActiveColumn = (Column) ((Construction) app.Document.Construction).ActiveColumn;
            // With no active column only THERE_ARE_NO_COLUMNS is recorded and every other check is
            // skipped, since they all read the column.
            if (col_ActiveColumn == null)
            {
                al_ValidationResults.Add(COLUMN_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_COLUMNS);
            }
            else
            {
                // The two comparisons together mean length <= 0 within the tolerance CompareDouble
                // applies for lengths, so a negative length also reports COLUMN_LENGTH_IS_0.
                if (VELRANEX_Math.CompareDouble(col_ActiveColumn.Length,0,DERIVATIVE_PHYSICAL_UNITS.ULENGTH)==COMPARISON.EQUAL || 
                    VELRANEX_Math.CompareDouble(col_ActiveColumn.Length,0,DERIVATIVE_PHYSICAL_UNITS.ULENGTH)==COMPARISON.FIRST_IS_SMALLER)
                {
                    al_ValidationResults.Add(COLUMN_VALIDITY_CHECK_RESULTS.COLUMN_LENGTH_IS_0);
                }
                // A column with no loading case children fails here; the loading cases themselves
                // are not inspected.
                if (  col_ActiveColumn.ColumnLoadingCases.NumberOfChildren==0)
                {
                    al_ValidationResults.Add(COLUMN_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_LOADING_CASES);
                }
                // CheckConditions is called with the start and end conditions in both orders, so a
                // pair that fails in either direction is reported.
                if(!col_ActiveColumn.CheckConditions(col_ActiveColumn.End_ReleaseConditions_Start_XY,col_ActiveColumn.End_ReleaseConditions_End_XY))
                {
                    al_ValidationResults.Add(COLUMN_VALIDITY_CHECK_RESULTS.INVALID_END_RELEASE_CONDITIONS);
                }
                if(!col_ActiveColumn.CheckConditions(col_ActiveColumn.End_ReleaseConditions_End_XY,col_ActiveColumn.End_ReleaseConditions_Start_XY))
                {
                    al_ValidationResults.Add(COLUMN_VALIDITY_CHECK_RESULTS.INVALID_END_RELEASE_CONDITIONS);
                }
                // The XY factor must be strictly positive and finite. The XZ check below applies
                // the same rule.
                if(col_ActiveColumn.End_ReleaseConditions_XY_Factor <= 0 ||
                   double.IsNaN(col_ActiveColumn.End_ReleaseConditions_XY_Factor) || 
                   col_ActiveColumn.End_ReleaseConditions_XY_Factor == double.NegativeInfinity ||
                   col_ActiveColumn.End_ReleaseConditions_XY_Factor == double.PositiveInfinity)
                {
                    al_ValidationResults.Add(COLUMN_VALIDITY_CHECK_RESULTS.INVALID_END_RELEASE_CONDITIONS);
                }
                if(!col_ActiveColumn.CheckConditions(col_ActiveColumn.End_ReleaseConditions_Start_XZ,col_ActiveColumn.End_ReleaseConditions_End_XZ))
                {
                    al_ValidationResults.Add(COLUMN_VALIDITY_CHECK_RESULTS.INVALID_END_RELEASE_CONDITIONS);
                }
                if(!col_ActiveColumn.CheckConditions(col_ActiveColumn.End_ReleaseConditions_End_XZ,col_ActiveColumn.End_ReleaseConditions_Start_XZ))
                {
                    al_ValidationResults.Add(COLUMN_VALIDITY_CHECK_RESULTS.INVALID_END_RELEASE_CONDITIONS);
                }

                // As for XY, the IsNaN test is needed because NaN <= 0 is false, so a NaN factor
                // would otherwise pass the first test.
                if(col_ActiveColumn.End_ReleaseConditions_XZ_Factor <= 0 ||
                    double.IsNaN(col_ActiveColumn.End_ReleaseConditions_XZ_Factor) || 
                    col_ActiveColumn.End_ReleaseConditions_XZ_Factor == double.NegativeInfinity ||
                    col_ActiveColumn.End_ReleaseConditions_XZ_Factor == double.PositiveInfinity)
                {
                    al_ValidationResults.Add(COLUMN_VALIDITY_CHECK_RESULTS.INVALID_END_RELEASE_CONDITIONS);
                }

                // The column's Section_ID is the key into the construction's Sections collection,
                // and the entry found is cast to SectionType.
                SectionType sTp = (SectionType) col_Construction.Sections[col_ActiveColumn.Section_ID];
                    
                // Only the first failing section rule comes back, so one column adds at most one
                // section entry to the three lists.
                COLUMN_SECTION_TYPE_VALIDITY_RESULTS cvc_ValidationResult = CheckSectionTypeValidity(sTp);
                if(cvc_ValidationResult != COLUMN_SECTION_TYPE_VALIDITY_RESULTS.VALID)
                {
                    al_ValidationResults.Add(COLUMN_VALIDITY_CHECK_RESULTS.SOME_SECTION_TYPE_IS_INVALID);
                    al_Invalid_SectionIDs.Add(col_ActiveColumn.Section_ID);
                    al_Invalid_SectionTypeValidations.Add(cvc_ValidationResult);
                }


            }
            
            // The column is valid only when no failure code at all was collected.
            if(al_ValidationResults.Count == 0)
            {
                bl_Valid = true;
            }
            else
            {
                bl_Valid = false;
            }

            // ToArray with an element type yields the typed arrays the results constructor takes;
            // each array is empty when its list is.
            cvc_Results = new ColumnValidityCheckerResults(bl_Valid, 
                                                            ((COLUMN_VALIDITY_CHECK_RESULTS[])(al_ValidationResults.ToArray(typeof(COLUMN_VALIDITY_CHECK_RESULTS)))), 
                                                            ((string[])(al_Invalid_SectionIDs.ToArray(typeof(string)))),
                                                            ((COLUMN_SECTION_TYPE_VALIDITY_RESULTS[])(al_Invalid_SectionTypeValidations.ToArray(typeof(COLUMN_SECTION_TYPE_VALIDITY_RESULTS)))));

            return cvc_Results;
        }





        // check the section type for validity and return a validation result
        static COLUMN_SECTION_TYPE_VALIDITY_RESULTS CheckSectionTypeValidity(SectionType sType)
        {
            // The database I-section profile of an I section; a tube's profile gives null and is
            // not read below.
            I_SectionProfileFromDB section_DB_steelProfile = sType.SteelProfile as I_SectionProfileFromDB;

            // Only I_STANDARD steel in an I_ENCLOSED or I_PARTIALLY_ENCLOSED section is checked,
            // and any other combination falls through to VALID. Within a branch the rules run in
            // order and the first failure is returned.
            if(sType.Type == COLUMN_SECTION_TYPE.I_ENCLOSED &&
                sType.SteelType == COLUMN_STEEL_SECTION_TYPE.I_STANDARD )
            {
                I_Enclosed_ColumnProfile section_ID_ColumnProfile = (I_Enclosed_ColumnProfile) sType.SectionProfile;

            	// A zero d_s fails only when Reinforcement_Rods is NONE; with any other rod
            	// setting the switch matches nothing and the checks go on.
            	if(VELRANEX_Math.CompareDouble(section_ID_ColumnProfile.d_s,0,DERIVATIVE_PHYSICAL_UNITS.ULENGTH)==COMPARISON.EQUAL)
                {
                    switch(section_ID_ColumnProfile.Reinforcement_Rods)
                    {
                        case I_ENCLOSED_REINFORCEMENT_RODS.NONE:
                        {
                            return COLUMN_SECTION_TYPE_VALIDITY_RESULTS.REINFORCEMENT_ROD_DISTANCE_IS_0;
                        }
                    }
                }

                // if concrete element height or width is zero
                if(VELRANEX_Math.CompareDouble(section_ID_ColumnProfile.b_c,0,DERIVATIVE_PHYSICAL_UNITS.ULENGTH)==COMPARISON.EQUAL ||
                   VELRANEX_Math.CompareDouble(section_ID_ColumnProfile.h_c,0,DERIVATIVE_PHYSICAL_UNITS.ULENGTH)==COMPARISON.EQUAL)
                {
                    return COLUMN_SECTION_TYPE_VALIDITY_RESULTS.CONCRETE_PROFILE_AREA_IS_TOO_SMALL;
                }

                // if concrete element is smaller than the dimensions of the steel section it encloses

                
                if(VELRANEX_Math.CompareDouble(section_DB_steelProfile.b, section_ID_ColumnProfile.b_c, DERIVATIVE_PHYSICAL_UNITS.ULENGTH)==COMPARISON.FIRST_IS_LARGER)
                {
                    return COLUMN_SECTION_TYPE_VALIDITY_RESULTS.CONCRETE_PROFILE_AREA_IS_TOO_SMALL;
                }
                if(VELRANEX_Math.CompareDouble(section_DB_steelProfile.h, section_ID_ColumnProfile.h_c, DERIVATIVE_PHYSICAL_UNITS.ULENGTH)==COMPARISON.FIRST_IS_LARGER)
                {
                    return COLUMN_SECTION_TYPE_VALIDITY_RESULTS.CONCRETE_PROFILE_AREA_IS_TOO_SMALL;
                }

                // if rod placement dimension from edge is zero in either dimension
                if(VELRANEX_Math.CompareDouble(section_ID_ColumnProfile.b_s,0,DERIVATIVE_PHYSICAL_UNITS.ULENGTH)==COMPARISON.EQUAL ||
                    VELRANEX_Math.CompareDouble(section_ID_ColumnProfile.h_s,0,DERIVATIVE_PHYSICAL_UNITS.ULENGTH)==COMPARISON.EQUAL)
                {
                    return COLUMN_SECTION_TYPE_VALIDITY_RESULTS.INVALID_REINFORCEMENT_DIMENSIONS;
                }

                // if rod placement dimension is higher than concrete element dimensions (beyond epsilon) 
                if(VELRANEX_Math.CompareDouble(section_ID_ColumnProfile.b_s, section_ID_ColumnProfile.b_c, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.FIRST_IS_LARGER ||
                         VELRANEX_Math.CompareDouble(section_ID_ColumnProfile.b_s,section_DB_steelProfile.b, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.FIRST_IS_SMALLER)
                {
                    return COLUMN_SECTION_TYPE_VALIDITY_RESULTS.INVALID_REINFORCEMENT_DIMENSIONS;
                }

                // h_s must lie between the steel h and h_c, and the b_s check above applies the
                // same rule to widths. For example, with h = 200 and h_c = 300, h_s = 250 passes,
                // while 150 or 320 returns INVALID_REINFORCEMENT_DIMENSIONS.
                if(VELRANEX_Math.CompareDouble(section_ID_ColumnProfile.h_s,section_ID_ColumnProfile.h_c, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.FIRST_IS_LARGER||
                         VELRANEX_Math.CompareDouble(section_ID_ColumnProfile.h_s,section_DB_steelProfile.h, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.FIRST_IS_SMALLER)
                {
                    return COLUMN_SECTION_TYPE_VALIDITY_RESULTS.INVALID_REINFORCEMENT_DIMENSIONS;
                }  
            }
            else if(sType.Type == COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED &&
                	sType.SteelType == COLUMN_STEEL_SECTION_TYPE.I_STANDARD )
            {
                // In a partially enclosed section b_s and h_s may not exceed the steel b and h;
                // equal values pass, and no lower bound or zero check is made here.
                I_Partially_Enclosed_ColumnProfile section_IP_ColumnProfile = (I_Partially_Enclosed_ColumnProfile)sType.SectionProfile;

                if(VELRANEX_Math.CompareDouble(section_IP_ColumnProfile.b_s,section_DB_steelProfile.b, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.FIRST_IS_LARGER)
                {
                    return COLUMN_SECTION_TYPE_VALIDITY_RESULTS.INVALID_REINFORCEMENT_DIMENSIONS;
                }

                   
                if(VELRANEX_Math.CompareDouble(section_IP_ColumnProfile.h_s,section_DB_steelProfile.h, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.FIRST_IS_LARGER)
                {
                    return COLUMN_SECTION_TYPE_VALIDITY_RESULTS.INVALID_REINFORCEMENT_DIMENSIONS;                                              
                }
            }

            // Reached when every rule of the chosen branch passed, or when the section is not one
            // of the two checked combinations.
            return COLUMN_SECTION_TYPE_VALIDITY_RESULTS.VALID;
        }
        # endregion
    }
}
