/*
 * Checks a composite beam model before analysis and reports which parts of it are unusable.
 * CheckBeamValidity reads the active beam of the application's construction and runs one
 * CheckValidity overload per kind of child: section types, section regions, supports, temporary
 * supports, connector regions, loading cases, and SLS and ULS combinations. Each failure adds a
 * beam-level code, plus the failing item's name and its specific code, to parallel lists that are
 * packed into a ValidityCheckerResults. CheckCombinations is a separate test: when a
 * construction-phase SLS combination uses a shrinkage loading case, it rejects mixed-phase
 * openings that are too short for the section height.
 */
using EC4.BaseTypes;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Meshed_Data_Structure;
using System;
using System.Data;
using System.Linq;
using CCSE = Global_Classes.VELRANEX_Math;
using Composite_Children = EC4_Beam.Construction_Data_Structure.Composite_Children;
using Leaf_Children = EC4_Beam.Construction_Data_Structure.Leaf_Children;
using Section = EC4_Beam.Construction_Data_Structure.Section;

namespace EC4_Beam.Operation_Objects
{
    public class ValidityChecker : OperationBase
    {
        public ValidityChecker() { }

        /// <summary>
        /// Returns false as soon as one mixed-phase opening has a length-to-height ratio of 20 or
        /// less. It returns true when every such opening is longer, or when no construction-phase
        /// SLS combination gives a shrinkage case a non-zero factor. The OpeningGenerator is
        /// created before the flag is known but is only used when the flag is set.
        /// </summary>
        public static bool CheckCombinations(Construction inC)
        {
            double maxX, x0, h0, x, h;
            Section.SectionType section;
            bool mixedPhaseLoadingCaseExists = false;

            OpeningGenerator mixedPhaseOpeningGenerator = new OpeningGenerator(inC);
            Meshed_Data_Structure.Opening[] mixedPhaseOpenings;

            Composite_Children.Beam ActiveBeam = inC.ActiveBeam;

            // Names of the loading cases that hold at least one shrinkage load. These names are
            // the keys used below to find each case's row in a combination table.
            System.Collections.ArrayList shrinkageLoadingCaseNames = new System.Collections.ArrayList();
            for (int k = 0; k < ActiveBeam.BeamLoadingCases.NumberOfChildren; k++)
            {
                Composite_Children.LoadingCase loadCase = (Composite_Children.LoadingCase)ActiveBeam.BeamLoadingCases[k];
                if (loadCase.Shrinkage.NumberOfChildren != 0)
                    shrinkageLoadingCaseNames.Add(loadCase.Name);
            }

            for (int k = 0; k < ActiveBeam.BeamSLSCombinations.NumberOfChildren; k++)
            {
                Leaf_Children.Combination combination = (Leaf_Children.Combination)ActiveBeam.BeamSLSCombinations[k];
                if (combination.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.CONSTRUCTION)
                    for (int i = 0; i < shrinkageLoadingCaseNames.Count; i++)
                    {
                        // Rows.Find searches on the table's primary key, so the shrinkage case
                        // name is the key. Column 1 of the row found is that case's factor in the
                        // combination.
                        DataRow combinationRow = combination.CombinationTable.Rows.Find(new object[] { shrinkageLoadingCaseNames[i] });
                        if ((double)combinationRow[1] != 0.0)
                        {
                            mixedPhaseLoadingCaseExists = true;
                            // The break leaves only the loop over shrinkage names; the outer loop
                            // keeps going, but the flag can no longer be cleared.
                            break;
                        }
                    }
            }

            if (mixedPhaseLoadingCaseExists)
            {
                mixedPhaseOpenings = mixedPhaseOpeningGenerator.GenerateMixedPhaseOpenings(false);
                for (int i = 0; i < mixedPhaseOpenings.Length; i++)
                {
                    maxX = 0.0;
                    // x0 is the opening length along the beam and maxX is the largest total depth
                    // found for it; their ratio decides the result below.
                    x0 = mixedPhaseOpenings[i].EndPosition - mixedPhaseOpenings[i].StartPosition;
                    // A continuous opening has one section, so its start profile height plus the
                    // concrete height is the depth used.
                    if (mixedPhaseOpenings[i].IsContinuous)
                    {
                        section = (Section.SectionType)inC.Sections[mixedPhaseOpenings[i].Section_ID];
                        maxX = section.ProfileStart.H + section.ConcreteHeight;
                    }
                    else
                    {
                        // Otherwise each section region whose start or end falls inside the
                        // opening contributes a depth. A start inside uses the start profile
                        // height; an end inside uses the end profile height. The largest of these
                        // depths is kept.
                        for (int j = 0; j < inC.ActiveBeam.SectionRegions.NumberOfChildren; j++)
                        {
                            x = ((Leaf_Children.SectionRegion)inC.ActiveBeam.SectionRegions[j]).Position.X;
                            h = ((Leaf_Children.SectionRegion)inC.ActiveBeam.SectionRegions[j]).Length + x;
                            if (x >= mixedPhaseOpenings[i].StartPosition && x <= mixedPhaseOpenings[i].EndPosition)
                            {
                                section = (Section.SectionType)inC.Sections[((Leaf_Children.SectionRegion)inC.ActiveBeam.SectionRegions[j]).Section_ID];
                                h0 = section.ProfileStart.H + section.ConcreteHeight;
                                if (h0 > maxX)
                                    maxX = h0;
                            }
                            if (h >= mixedPhaseOpenings[i].StartPosition && h <= mixedPhaseOpenings[i].EndPosition)
                            {
                                section = (Section.SectionType)inC.Sections[((Leaf_Children.SectionRegion)inC.ActiveBeam.SectionRegions[j]).Section_ID];
                                h0 = section.ProfileEnd.H + section.ConcreteHeight;
                                if (h0 > maxX)
                                    maxX = h0;
                            }
                        }
                    }
                    // Worked example: an opening of 6000 with depth 400 + 100 = 500 gives a ratio
                    // of 12, so the method returns false; an opening of 12000 gives 24 and passes.
                    // If no region boundary lies inside the opening, maxX stays 0 and a positive
                    // length divided by it is positive infinity, so that opening passes.
                    if (x0 / maxX <= 20)
                        return false;
                }
                return true;
            }

            return true;
        }

        /// <summary>
        /// Collects every problem it finds instead of stopping at the first one. The result is
        /// valid only when the beam-level list stays empty. Items are checked in this order:
        /// section types, section regions, supports, temporary supports, connector regions, loading
        /// cases, SLS combinations, then ULS combinations.
        /// </summary>
        public static ValidityCheckerResults CheckBeamValidity(EC4BeamApp.EC4BeamApplication app)
        {
            Construction inC = (Construction)app.Document.Construction;
            ValidityCheckerResults resBool;
            bool b;

            // Beam-level codes. Each SOME_..._INVALID code is added once per failing item, so a
            // code can appear more than once.
            System.Collections.ArrayList myBeamValidityCheckResult = new System.Collections.ArrayList();
            // Each name list is filled at the same time as the result list after it, so index i in
            // both lists refers to the same item.
            System.Collections.ArrayList mySectionNames = new System.Collections.ArrayList();
            System.Collections.ArrayList mySectionTypeResults = new System.Collections.ArrayList();
            System.Collections.ArrayList mySectionRegionNames = new System.Collections.ArrayList();
            System.Collections.ArrayList mySectionRegionResults = new System.Collections.ArrayList();
            System.Collections.ArrayList mySupportNames = new System.Collections.ArrayList();
            System.Collections.ArrayList mySupportResults = new System.Collections.ArrayList();
            System.Collections.ArrayList myCombinationNames = new System.Collections.ArrayList();
            System.Collections.ArrayList myCombinationResults = new System.Collections.ArrayList();
            System.Collections.ArrayList myULSNames = new System.Collections.ArrayList();
            System.Collections.ArrayList myULSResults = new System.Collections.ArrayList();
            System.Collections.ArrayList myCaseNames = new System.Collections.ArrayList();
            System.Collections.ArrayList myCaseResults = new System.Collections.ArrayList();
            System.Collections.ArrayList myConnectorNames = new System.Collections.ArrayList();
            System.Collections.ArrayList myConnectorRegionResults = new System.Collections.ArrayList();

            // The child counts below are read from this beam before the null test further down.
            Composite_Children.Beam inBeam = ((Construction)app.Document.Construction).ActiveBeam;

            int numSectionRegions = inBeam.SectionRegions.NumberOfChildren;
            int numConnectorRegions = inBeam.ConnectorRegions.NumberOfChildren;
            int numSupports = inBeam.BeamSupports.NumberOfChildren;
            int numTempSupports = inBeam.BeamTempSupports.NumberOfChildren;
            int numSLSCombinations = inBeam.BeamSLSCombinations.NumberOfChildren;
            int numULSCombinations = inBeam.BeamULSCombinations.NumberOfChildren;
            int numBeamCases = inBeam.BeamLoadingCases.NumberOfChildren;

            // Sum of all section region lengths. Near the end it is compared with the beam length
            // to find gaps in coverage.
            double totalSectionRegionLength = 0.0;

            if (app.WorkingFileName == null || app.WorkingFileName == "")
                myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.JOB_HAS_NOT_BEEN_SAVED);

            if (inBeam == null)
                myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_BEAMS);

            // With no section regions, the total length stays 0 and the coverage test at the end
            // can add this same code a second time.
            if (numSectionRegions == 0)
                myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.BEAM_IS_NOT_COVERED_BY_SECTION_REGIONS);

            if (numConnectorRegions == 0)
                myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_CONNECTOR_REGIONS);

            if (inBeam.Concretebe1 + inBeam.Concretebe2 <= 0)
                myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.CONCRETE_WIDTH_SHOULD_NOT_BE_0);

            if (inBeam.BeamSegments.NumberOfChildren == 0)
                myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_NO_SEGMENTS);

            if (inBeam.BeamSupports.NumberOfChildren < 2)
                myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_LESS_THAN_TWO_SUPPORTS);

            // Only one code is added, however many stiffeners have a Position beyond the beam
            // length.
            for (int i = 0; i < inBeam.Stiffeners.StiffenerTable.Rows.Count; i++)
                if (Convert.ToDouble(inBeam.Stiffeners.StiffenerTable.Rows[i]["Position"]) > inBeam.GetLength())
                {
                    myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.THERE_ARE_STIFFENERS_OUTSIDE);
                    break;
                }

            // Section types are checked once per region that uses them, so a section shared by two
            // invalid regions is reported twice. The name recorded is the region's Section_ID.
            for (int i = 0; i < numSectionRegions; i++)
            {
                Section.SectionType st = (Section.SectionType)inC.Sections[((Leaf_Children.SectionRegion)inBeam.SectionRegions[i]).Section_ID];
                SECTION_TYPE_VALIDITY_RESULTS typeValidityResult = CheckSectionTypeValidity(st);
                if (typeValidityResult != SECTION_TYPE_VALIDITY_RESULTS.VALID)
                {
                    myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_SECTION_TYPE_IS_INVALID);
                    mySectionNames.Add(((Leaf_Children.SectionRegion)inBeam.SectionRegions[i]).Section_ID);
                    mySectionTypeResults.Add(typeValidityResult);
                }
            }

            for (int i = 0; i < numSectionRegions; i++)
            {
                totalSectionRegionLength += ((Leaf_Children.SectionRegion)inBeam.SectionRegions[i]).Length;
                // Each region is checked against all other regions of the same beam, so an overlap
                // can be reported for more than one region.
                SECTION_REGION_VALIDITY_RESULTS cvr = CheckValidity((Leaf_Children.SectionRegion)inBeam.SectionRegions[i], inBeam);
                if (cvr != SECTION_REGION_VALIDITY_RESULTS.VALID)
                {
                    myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_SECTION_REGION_IS_INVALID);
                    mySectionRegionNames.Add(inBeam.SectionRegions[i].Name);
                    mySectionRegionResults.Add(cvr);
                }
            }

            // Counts supports with Dx set and supports with Dy set. One support can add to both
            // counts.
            int pinnedSupports = 0;
            int rollerSupports = 0;

            for (int i = 0; i < numSupports; i++)
            {
                SUPPORT_VALIDITY_RESULTS cvr = CheckValidity(((Leaf_Children.Support)inBeam.BeamSupports[i]), inBeam);
                if (cvr != SUPPORT_VALIDITY_RESULTS.VALID)
                {
                    myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_SUPPORT_IS_INVALID);
                    mySupportNames.Add(inBeam.BeamSupports[i].Name);
                    mySupportResults.Add(cvr);
                }

                if (((Leaf_Children.Support)inBeam.BeamSupports[i]).Dx)
                    pinnedSupports++;
                if (((Leaf_Children.Support)inBeam.BeamSupports[i]).Dy)
                    rollerSupports++;
            }

            // Example: three supports, one blocking Dx and Dy and two blocking only Dy, give
            // counts of 1 and 3 and pass both tests.
            if (pinnedSupports < 1)
                myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.NEED_AT_LEAST_ONE_DX_BLOCKED_SUPPORT);
            if (rollerSupports < 2)
                myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.NEED_AT_LEAST_TWO_DY_BLOCKED_SUPPORT);

            // Temporary supports share the support name and result lists with the permanent
            // supports, so the two kinds cannot be told apart in the result.
            for (int i = 0; i < numTempSupports; i++)
            {
                SUPPORT_VALIDITY_RESULTS cvr = CheckValidity((Leaf_Children.TemporarySupport)inBeam.BeamTempSupports[i], inBeam);
                if (cvr != SUPPORT_VALIDITY_RESULTS.VALID)
                {
                    myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_SUPPORT_IS_INVALID);
                    mySupportNames.Add(inBeam.BeamTempSupports[i].Name);
                    mySupportResults.Add(cvr);
                }
            }

            for (int i = 0; i < numConnectorRegions; i++)
            {
                CONNECTOR_REGION_VALIDITY_RESULTS cvr = CheckValidity((Leaf_Children.ConnectorRegion)inBeam.ConnectorRegions[i], inBeam, inC);
                if (cvr != CONNECTOR_REGION_VALIDITY_RESULTS.VALID)
                {
                    myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_CONNECTOR_REGION_IS_INVALID);
                    myConnectorNames.Add(inBeam.ConnectorRegions[i].Name);
                    myConnectorRegionResults.Add(cvr);
                }
            }

            for (int i = 0; i < numBeamCases; i++)
            {
                LOADING_CASE_VALIDITY_RESULTS cvr = CheckValidity((Composite_Children.LoadingCase)inBeam.BeamLoadingCases[i], inBeam);
                if (cvr != LOADING_CASE_VALIDITY_RESULTS.VALID)
                {
                    myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_LOADING_CASE_IS_INVALID);
                    myCaseNames.Add(inBeam.BeamLoadingCases[i].Name);
                    myCaseResults.Add(cvr);
                }
            }

            // SLS and ULS failures add the same beam-level code but go into separate name and
            // result lists.
            for (int i = 0; i < numSLSCombinations; i++)
            {
                COMBINATION_VALIDITY_RESULTS cvr = CheckValidity((Leaf_Children.Combination)inBeam.BeamSLSCombinations[i], inBeam);
                if (cvr != COMBINATION_VALIDITY_RESULTS.VALID)
                {
                    myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_COMBINATION_IS_INVALID);
                    myCombinationNames.Add(inBeam.BeamSLSCombinations[i].Name);
                    myCombinationResults.Add(cvr);
                }
            }

            for (int i = 0; i < numULSCombinations; i++)
            {
                COMBINATION_VALIDITY_RESULTS cvr = CheckValidity((Leaf_Children.Combination)inBeam.BeamULSCombinations[i], inBeam);
                if (cvr != COMBINATION_VALIDITY_RESULTS.VALID)
                {
                    myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.SOME_COMBINATION_IS_INVALID);
                    myULSNames.Add(inBeam.BeamULSCombinations[i].Name);
                    myULSResults.Add(cvr);
                }
            }
            
            // Permanent and temporary supports are counted together: 15 + 6 = 21 is flagged, while
            // 20 in total passes.
            if (21 <= inBeam.BeamSupports.NumberOfChildren + inBeam.BeamTempSupports.NumberOfChildren)
                myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.TOO_MANY_SUPPORTS);

            // Only the sum of lengths is compared, so overlaps or gaps between regions are not
            // detected by this test.
            if (totalSectionRegionLength < inBeam.GetLength())
                myBeamValidityCheckResult.Add(BEAM_VALIDITY_CHECK_RESULTS.BEAM_IS_NOT_COVERED_BY_SECTION_REGIONS);

            if (myBeamValidityCheckResult.Count == 0)
                b = true;
            else
                b = false;

            // The ArrayList contents are converted to typed arrays in the order the
            // ValidityCheckerResults constructor expects its parameters.
            resBool = new ValidityCheckerResults(b,
                (BEAM_VALIDITY_CHECK_RESULTS[])myBeamValidityCheckResult.ToArray(typeof(BEAM_VALIDITY_CHECK_RESULTS)),
                (string[])mySectionNames.ToArray(typeof(string)),
                (SECTION_TYPE_VALIDITY_RESULTS[])mySectionTypeResults.ToArray(typeof(SECTION_TYPE_VALIDITY_RESULTS)),
                 (string[])mySectionRegionNames.ToArray(typeof(string)),
                (SECTION_REGION_VALIDITY_RESULTS[])mySectionRegionResults.ToArray(typeof(SECTION_REGION_VALIDITY_RESULTS)),
                 (string[])mySupportNames.ToArray(typeof(string)),
                (SUPPORT_VALIDITY_RESULTS[])mySupportResults.ToArray(typeof(SUPPORT_VALIDITY_RESULTS)),
                 (string[])myCombinationNames.ToArray(typeof(string)),
                (COMBINATION_VALIDITY_RESULTS[])myCombinationResults.ToArray(typeof(COMBINATION_VALIDITY_RESULTS)),
                 (string[])myULSNames.ToArray(typeof(string)),
                (COMBINATION_VALIDITY_RESULTS[])myULSResults.ToArray(typeof(COMBINATION_VALIDITY_RESULTS)),
                 (string[])myCaseNames.ToArray(typeof(string)),
                (LOADING_CASE_VALIDITY_RESULTS[])myCaseResults.ToArray(typeof(LOADING_CASE_VALIDITY_RESULTS)),
                 (string[])myConnectorNames.ToArray(typeof(string)),
                (CONNECTOR_REGION_VALIDITY_RESULTS[])myConnectorRegionResults.ToArray(typeof(CONNECTOR_REGION_VALIDITY_RESULTS)));

            return resBool;
        }

        /// <summary>
        /// Returns the first failed test, in this order: connector spacing, length, match with
        /// transverse iron sheet valleys, end beyond the beam, then overlap with a differently
        /// named connector region.
        /// </summary>
        static CONNECTOR_REGION_VALIDITY_RESULTS CheckValidity(Leaf_Children.ConnectorRegion cr, Composite_Children.Beam inBeam, Construction inC)
        {
            if (cr.ConnectorDistanceAlongBeam <= 0)
                return CONNECTOR_REGION_VALIDITY_RESULTS.DISTANCE_BETWEEN_CONNECTORS_CANNOT_BE_0;

            if (cr.Length <= 0)
                return CONNECTOR_REGION_VALIDITY_RESULTS.LENGTH_MUST_BE_LARGER_THAN_0;

            // Every section region of the beam is tested, not only the ones this connector region
            // covers. Any transverse iron-sheet section with the
            // SIMPLY_SUPPORTED_OR_CONTINUOUS_OVER_TWO_OPENINGS continuity can reject the spacing.
            for (int i = 0; i < inBeam.SectionRegions.NumberOfChildren; i++)
            {
                Leaf_Children.SectionRegion sr = (Leaf_Children.SectionRegion)inBeam.SectionRegions[i];
                Section.SectionType st = (Section.SectionType)inC.Sections[sr.Section_ID];
                if (st.ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET && st.IronSheetOrientation == ORIENTATION.TRANSVERSAL)
                {
                    // IEEERemainder returns x − y·round(x/y). With a valley pitch bwc + bwe of
                    // 200, a spacing of 600 gives 0 and passes; a spacing of 650 gives 50, which
                    // is not equal to 0, so it fails. The result is compared to 0 through
                    // CCSE.CompareDouble instead of ==.
                    double transDistInIronSheet = Math.IEEERemainder(cr.ConnectorDistanceAlongBeam, (st.ISheet_bwc + st.ISheet_bwe));
                    if (CCSE.CompareDouble(transDistInIronSheet, 0, Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UFORCE) != Global_Classes.COMPARISON.EQUAL && st.ISheetContinuity == IRON_SHEET_CONTINUITY.SIMPLY_SUPPORTED_OR_CONTINUOUS_OVER_TWO_OPENINGS)
                        return CONNECTOR_REGION_VALIDITY_RESULTS.CONNECTOR_DISTANCE_ALONG_BEAM_NOT_SAME_AS_IRON_SHEET_VALLEYS;
                }
            }

            double currBeamLength = 0.0;
            double crEnd = 0.0;
            currBeamLength = inBeam.BeamSegments.GetLength();
            crEnd = cr.Position[0] + cr.Length;

            // The end of the region may equal the beam length; only an end beyond it is rejected.
            if (currBeamLength < crEnd)
                return CONNECTOR_REGION_VALIDITY_RESULTS.CONNECTOR_REGION_IS_OUTSIDE;

            int cID = inBeam.ConnectorRegions.NumberOfChildren;
            double curPos;
            double end;
            Leaf_Children.ConnectorRegion bRegion = null;

            for (int i = 0; i < cID; i++)
            {
                bRegion = (Leaf_Children.ConnectorRegion)inBeam.ConnectorRegions[i];
                curPos = bRegion.Position[0];
                end = curPos + bRegion.Length;

                // An overlap is found when this region's start lies in another region's half-open
                // range [start, start + length). Example: A covers 0–2000 and B starts at 1500; B
                // is flagged, but A is not, because 0 is not inside B's range. Regions with the
                // same name are skipped, which is how the region avoids matching itself.
                if (cr.Position[0] < end && cr.Position[0] >= curPos && cr.Name != bRegion.Name)
                    return CONNECTOR_REGION_VALIDITY_RESULTS.CONNECTOR_REGION_OVERLAPS;
            }

            if (cr.Length <= 0)
                return CONNECTOR_REGION_VALIDITY_RESULTS.LENGTH_MUST_BE_LARGER_THAN_0;

            return CONNECTOR_REGION_VALIDITY_RESULTS.VALID;
        }

        /// <summary>
        /// Shrinkage and temperature loads must each be the only load type in their case. Point
        /// loads and moments must lie in [0, beam length]. A distributed load must start at 0 or
        /// later and end at or before the beam length. The first failure found is returned.
        /// </summary>
        static LOADING_CASE_VALIDITY_RESULTS CheckValidity(Composite_Children.LoadingCase lc, Composite_Children.Beam inBeam)
        {
            Composite_Children.Beam localBeam = inBeam;

            // A case that mixes shrinkage and temperature stops at this shrinkage test, so it
            // never reaches the temperature test.
            if (lc.Shrinkage.NumberOfChildren > 0)
                if (lc.Concentrated.NumberOfChildren > 0 || lc.Distributed.NumberOfChildren > 0 || lc.MomentZ.NumberOfChildren > 0 || lc.Temperature.NumberOfChildren > 0)
                {
                    return LOADING_CASE_VALIDITY_RESULTS.SHRINKAGE_HAS_TO_BE_ALONE_IN_LC;
                }

            if (lc.Temperature.NumberOfChildren > 0)
                if (lc.Concentrated.NumberOfChildren > 0 || lc.Distributed.NumberOfChildren > 0 || lc.MomentZ.NumberOfChildren > 0 || lc.Shrinkage.NumberOfChildren > 0)
                {
                    return LOADING_CASE_VALIDITY_RESULTS.TEMPERATURE_HAS_TO_BE_ALONE_IN_LC;
                }

            double currBeamLength = localBeam.BeamSegments.GetLength();

            for (int i = 0; i < lc.Concentrated.NumberOfChildren; i++)
            {
                if (((Leaf_Children.ConcentratedLoad)lc.Concentrated[i]).Position.X > currBeamLength || ((Leaf_Children.ConcentratedLoad)lc.Concentrated[i]).Position.X < 0)
                {
                    return LOADING_CASE_VALIDITY_RESULTS.LOAD_IS_OUTSIDE;
                }
            }

            for (int i = 0; i < lc.MomentZ.NumberOfChildren; i++)
            {
                if (((Leaf_Children.MomentZ)lc.MomentZ[i]).Position.X > currBeamLength || ((Leaf_Children.MomentZ)lc.MomentZ[i]).Position.X < 0)
                {
                    return LOADING_CASE_VALIDITY_RESULTS.LOAD_IS_OUTSIDE;
                }
            }

            for (int i = 0; i < lc.Distributed.NumberOfChildren; i++)
            {
                // The end of a distributed load is Position.X + Length. Example: with a beam
                // length of 8000, a load starting at 6000 with length 2500 ends at 8500 and is
                // outside.
                if (((Leaf_Children.DistributedLoad)lc.Distributed[i]).Position.X + ((Leaf_Children.DistributedLoad)lc.Distributed[i]).Length > currBeamLength || ((Leaf_Children.DistributedLoad)lc.Distributed[i]).Position.X < 0)
                {
                    return LOADING_CASE_VALIDITY_RESULTS.LOAD_IS_OUTSIDE;
                }
            }

            return LOADING_CASE_VALIDITY_RESULTS.VALID;
        }

        /// <summary>
        /// Factors are read from column 1 of every row of the combination table. The beam argument
        /// is not used.
        /// </summary>
        static COMBINATION_VALIDITY_RESULTS CheckValidity(Leaf_Children.Combination c, Composite_Children.Beam inBeam)
        {
            double loadSum = 0;
            int loadings = 0;
            for (int i = 0; i < c.CombinationTable.Rows.Count; i++)
            {
                // Absolute values are summed, so positive and negative factors cannot cancel out
                // to a false zero sum.
                loadSum += Math.Abs((double)c.CombinationTable.Rows[i][1]);
                if (Math.Abs((double)c.CombinationTable.Rows[i][1]) != 0)
                    loadings++;
            }
            if (loadSum == 0)
            {
                return COMBINATION_VALIDITY_RESULTS.ALL_FACTORS_ARE_SET_TO_0;
            }

            // Counts non-zero factors, so 50 or more active cases are flagged and 49 still pass.
            if (loadings >= 50)
                return COMBINATION_VALIDITY_RESULTS.THERE_ARE_MORE_THAN_50_LCS;

            return COMBINATION_VALIDITY_RESULTS.VALID;
        }

        /// <summary>
        /// Same structure as the connector region check without the spacing test. The tests are:
        /// end beyond the beam, overlap by start point, then a length of zero or less. The length
        /// test comes after the overlap test, so an overlapping region with zero length is reported
        /// as overlapping.
        /// </summary>
        static SECTION_REGION_VALIDITY_RESULTS CheckValidity(Leaf_Children.SectionRegion objectToAdd, Composite_Children.Beam inBeam)
        {
            Composite_Children.Beam local = inBeam;
            double currBeamLength = 0.0;
            double srEnd = 0.0;
            currBeamLength = local.BeamSegments.GetLength();
            srEnd = objectToAdd.Position[0] + objectToAdd.Length;

            if (currBeamLength < srEnd)
                return SECTION_REGION_VALIDITY_RESULTS.SECTION_REGION_IS_OUTSIDE;

            int cID = local.SectionRegions.NumberOfChildren;
            double curPos;
            double end;
            Leaf_Children.SectionRegion bRegion = null;

            for (int i = 0; i < cID; i++)
            {
                bRegion = (Leaf_Children.SectionRegion)local.SectionRegions[i];
                curPos = bRegion.Position[0];
                end = curPos + bRegion.Length;

                if (objectToAdd.Position[0] < end && objectToAdd.Position[0] >= curPos && objectToAdd.Name != bRegion.Name)
                    return SECTION_REGION_VALIDITY_RESULTS.SECTION_REGION_OVERLAPS;
            }

            if (objectToAdd.Length <= 0)
                return SECTION_REGION_VALIDITY_RESULTS.LENGTH_MUST_BE_LARGER_THAN_0;

            return SECTION_REGION_VALIDITY_RESULTS.VALID;
        }

        /// <summary>
        /// Reports a temporary support as outside when its Position[0] is beyond the beam length.
        /// Reports an overlap when its Position equals, by the == operator, that of any differently
        /// named permanent or temporary support. The two CheckValidity overloads for supports have
        /// the same body and differ only in the parameter type.
        /// </summary>
        static SUPPORT_VALIDITY_RESULTS CheckValidity(Leaf_Children.TemporarySupport objectToAdd, Composite_Children.Beam inBeam)
        {
            Composite_Children.Beam local = inBeam;
            double currBeamLength = 0.0;
            double currPos = 0.0;
            currBeamLength = local.BeamSegments.GetLength();
            currPos = objectToAdd.Position[0];

            if (currBeamLength < currPos)
                return SUPPORT_VALIDITY_RESULTS.SUPPORT_IS_OUTSIDE;

            int supportCount = local.BeamSupports.NumberOfChildren;
            Leaf_Children.Support bSupport = null;
            for (int i = 0; i < supportCount; i++)
            {
                bSupport = (Leaf_Children.Support)local.BeamSupports[i];
                // Names are compared so that a support found in its own list is not reported as
                // overlapping itself.
                if (objectToAdd.Position == bSupport.Position && objectToAdd.Name != bSupport.Name)
                    return SUPPORT_VALIDITY_RESULTS.SUPPORT_OVERLAPS_OTHER_SUPPORT;
            }

            int tSupportCount = local.BeamTempSupports.NumberOfChildren;
            Leaf_Children.TemporarySupport bTSupport = null;
            for (int i = 0; i < tSupportCount; i++)
            {
                bTSupport = (Leaf_Children.TemporarySupport)local.BeamTempSupports[i];
                if (objectToAdd.Position == bTSupport.Position && objectToAdd.Name != bTSupport.Name)
                    return SUPPORT_VALIDITY_RESULTS.SUPPORT_OVERLAPS_OTHER_SUPPORT;
            }

            return SUPPORT_VALIDITY_RESULTS.VALID;
        }

        /// <summary>
        /// Applies the same position and overlap tests as the temporary support overload, comparing
        /// against both support lists.
        /// </summary>
        static SUPPORT_VALIDITY_RESULTS CheckValidity(Leaf_Children.Support objectToAdd, Composite_Children.Beam inBeam)
        {
            Composite_Children.Beam local = inBeam;
            double currBeamLength = 0.0;
            double currPos = 0.0;
            currBeamLength = local.BeamSegments.GetLength();
            currPos = objectToAdd.Position[0];

            if (currBeamLength < currPos)
                return SUPPORT_VALIDITY_RESULTS.SUPPORT_IS_OUTSIDE;

            int supportCount = local.BeamSupports.NumberOfChildren;
            Leaf_Children.Support bSupport = null;
            for (int i = 0; i < supportCount; i++)
            {
                bSupport = (Leaf_Children.Support)local.BeamSupports[i];
                if (objectToAdd.Position == bSupport.Position && objectToAdd.Name != bSupport.Name)
                    return SUPPORT_VALIDITY_RESULTS.SUPPORT_OVERLAPS_OTHER_SUPPORT;
            }

            int tSupportCount = local.BeamTempSupports.NumberOfChildren;
            Leaf_Children.TemporarySupport bTSupport = null;
            for (int i = 0; i < tSupportCount; i++)
            {
                bTSupport = (Leaf_Children.TemporarySupport)local.BeamTempSupports[i];
                if (objectToAdd.Position == bTSupport.Position && objectToAdd.Name != bTSupport.Name)
                    return SUPPORT_VALIDITY_RESULTS.SUPPORT_OVERLAPS_OTHER_SUPPORT;
            }

            return SUPPORT_VALIDITY_RESULTS.VALID;
        }

        /// <summary>
        /// Returns the first failure: reinforcement order, then, for welded sections, the start and
        /// end profiles, then the steel sheet.
        /// </summary>
        static SECTION_TYPE_VALIDITY_RESULTS CheckSectionTypeValidity(Section.SectionType sType)
        {
            // The order of the two reinforcement positions is only tested when ArmatureAs2 is not
            // zero.
            if (sType.ArmatureAs2 != 0 && sType.Armature1Pos > sType.Armature2Pos)
                return SECTION_TYPE_VALIDITY_RESULTS.AS1_IS_BELOW_AS2;

            if (sType.Type == SECTION_TYPE.WELDED)
            {
                // Multiplying all six plate dimensions makes the product zero or less when any one
                // dimension is zero, and also when an odd number of them are negative. Example: tw
                // = 0 makes the product 0 and the start profile fails.
                if (sType.ProfileStart.H * sType.ProfileStart.tu * sType.ProfileStart.tl * sType.ProfileStart.bu * sType.ProfileStart.bl * sType.ProfileStart.tw <= 0)
                    return SECTION_TYPE_VALIDITY_RESULTS.START_PROFILE_AREA_IS_0;

                if (sType.ProfileEnd.H * sType.ProfileEnd.tu * sType.ProfileEnd.tl * sType.ProfileEnd.bu * sType.ProfileEnd.bl * sType.ProfileEnd.tw <= 0)
                    return SECTION_TYPE_VALIDITY_RESULTS.END_PROFILE_AREA_IS_0;
            }

            // The same product test is applied to the five sheet dimensions, and only when the
            // concrete is built on an iron sheet.
            if (sType.ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET)
                if (sType.ISheet_H * sType.ISheet_tw * sType.ISheet_bwc * sType.ISheet_bwe * sType.ISheet_t <= 0)
                    return SECTION_TYPE_VALIDITY_RESULTS.STEEL_SHEET_AREA_IS_0;

            return SECTION_TYPE_VALIDITY_RESULTS.VALID;
        }
    }
}
