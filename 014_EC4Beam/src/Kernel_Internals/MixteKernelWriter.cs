/*
 * Writes a meshed beam model and the active beam's construction data to a plain-text input file
 * for an analysis kernel. The constructor opens the output file and keeps the node, member,
 * section and panel arrays. The public WriteFile forwards them to a private overload. That
 * overload writes a short header and then a fixed sequence of blocks, each written by one Write*
 * helper and separated by pairs of '=' lines, before it closes the file. The thread culture is
 * switched to the invariant culture while numbers are written and is restored afterwards. Call
 * order matters: WriteProperties stores the steel designation list that WriteSections later
 * searches, and WriteLoadingCases appends modular ratios to the list that is then handed to
 * WriteSections.
 */
using System;
using System.IO;
using System.Globalization;
using System.Collections;
using System.Threading;
using Global_Classes.Database_Access;
using EC4_Beam.Construction_Data_Structure;
using Leaf_Children = EC4_Beam.Construction_Data_Structure.Leaf_Children;
using Composite_Children = EC4_Beam.Construction_Data_Structure.Composite_Children;

namespace EC4_Beam.Kernel_Internals
{
	/// <summary>
	/// Writes the meshed beam model to the analysis kernel input file.
	/// </summary>
	public class MixteKernelWriter
	{
		/// <summary>
		/// Source of all beam-level data read by the helpers: segments, loading cases,
		/// combinations, materials, partial factors, stiffeners and fire times.
		/// </summary>
		private Construction r_Construction;
		private DatabaseFacade r_DatabaseFacade;
        /// <summary>
        /// Filled by WriteProperties from the database facade and read by WriteSections to find the
        /// position of the beam's section steel grade, so WriteProperties must run first.
        /// </summary>
        private ArrayList steelQualityDesignations;

		/// <summary>
		/// These hold the same array references the caller passed in, not copies, so any change
		/// made while writing (such as WriteSections setting e2) is visible in the caller's arrays.
		/// </summary>
		private Meshed_Data_Structure.Member[] r_Members;
		private Meshed_Data_Structure.Section[] r_Sections;
		private double[] r_AllNodes;
		private Meshed_Data_Structure.Panel[] r_Panels;

        /// <summary>
        /// The invariant culture is applied to the thread while writing so every formatted double
        /// uses a point as decimal separator; appCInfo keeps the caller's culture so it can be
        /// restored.
        /// </summary>
        CultureInfo invariant;
        CultureInfo appCInfo;

        /// <summary>
        /// Opened in the constructor and closed at the end of WriteFile, so one instance can
        /// produce the file only once; a second WriteFile call would write to a closed writer.
        /// </summary>
        StreamWriter sr;
		private String m_FileName;
        /// <summary>
        /// Composite format used for nearly every number: fixed-point with ten decimals, so 2.5 is
        /// written as 2.5000000000 and the integer 16 as 16.0000000000.
        /// </summary>
        private string writeDouble = "{0:F10}";
        
		/// <summary>
		/// Only copies the array references; the ref modifiers do not change what is stored. The
		/// output file is created or truncated here, before any data is written, and stays open
		/// until WriteFile finishes.
		/// </summary>
		public MixteKernelWriter(String filename, Construction rConstruction, ref double[] allNodes, 
			ref Meshed_Data_Structure.Member[] members, ref Meshed_Data_Structure.Section[] sections, 
			ref Meshed_Data_Structure.Panel[] panels, DatabaseFacade inDatabaseFacade)
		{
			this.r_Construction = rConstruction;
			this.r_DatabaseFacade = inDatabaseFacade;			

			this.r_Members = members;
			this.r_Sections = sections;
			this.r_AllNodes = allNodes;
			this.r_Panels = panels;

			this.m_FileName = filename;

			// Captured now so that WriteFile can put the thread back to this culture after it has
			// temporarily switched to the invariant one.
			appCInfo = System.Threading.Thread.CurrentThread.CurrentCulture;            
			invariant = new CultureInfo( "" );

			// The false argument overwrites any existing file rather than appending, and the text
			// is encoded with the system's default ANSI code page.
			this.sr = new StreamWriter( m_FileName, false, System.Text.Encoding.Default );
		}

		/// <summary>
		/// Entry point for callers; it writes the whole file from the arrays stored by the
		/// constructor and closes it, so it should be called exactly once per instance.
		/// </summary>
		public void WriteFile(Global_Classes.RUN_TAG inTag, string PathForResultsFiles, EC4.BaseTypes.RUN_SETTINGS runSettings, bool useShearingFactor)
		{
			this.WriteFile( ref r_AllNodes, ref r_Members, ref r_Sections, ref r_Panels, inTag, PathForResultsFiles, runSettings, useShearingFactor );
		}

        private void WriteFile(ref double[] allNodes, ref Meshed_Data_Structure.Member[] members, 
			ref Meshed_Data_Structure.Section[] sections, ref Meshed_Data_Structure.Panel[] panels, 
			Global_Classes.RUN_TAG inTag, String PathForResultsFiles, EC4.BaseTypes.RUN_SETTINGS runSettings, bool useShearingFactor)
        {
            // Segment count taken from the construction model; WriteSegments and WriteNodes both
            // use it to walk the segment lengths.
            int noOfSegments = this.r_Construction.ActiveBeam.BeamSegments.NumberOfChildren; 
            
			// Starts with three fixed temperatures; WriteLoadingCases appends each distinct
			// modular ratio it computes, and the list is then passed on to WriteSections.
			ArrayList referenceTemperatures = new ArrayList();
			referenceTemperatures.Add(18.0);
			referenceTemperatures.Add(1000.0);
			referenceTemperatures.Add(1500.0);

			// These header lines hold only text, the results path and an integer, so writing them
			// before the culture switch does not affect their format.
			sr.WriteLine("Beam editor prototype mesh data exporter V0.007");
			sr.WriteLine( PathForResultsFiles );
            sr.WriteLine(1);

            // From here until the end of WriteFile, formatted doubles use the invariant culture;
            // any number written before this line would follow the caller's culture.
            Thread.CurrentThread.CurrentCulture = invariant;

            // The flag is 1 only when a redistribution run tag (cracked or non-cracked) coincides
            // with the second run setting; every other combination writes 0.
            if ((inTag == Global_Classes.RUN_TAG.REDISTRIBUTE_NON_CRACKED || inTag == Global_Classes.RUN_TAG.REDISTRIBUTE_CRACKED)
				&& runSettings == EC4.BaseTypes.RUN_SETTINGS.SECOND_RUN)
            {
                sr.WriteLine(1);
            }
            else
            {
                sr.WriteLine(0);
            }
            sr.WriteLine(0);
            sr.WriteLine(0);
            sr.WriteLine(2);
            // The run tag is written as its underlying enum integer, so reordering or renumbering
            // RUN_TAG values changes the file content.
            sr.WriteLine( (int) inTag );
			
            sr.WriteLine("===================");
            sr.WriteLine("===================");
			
			// The blocks below are written in a fixed order that the reading side depends on;
			// moving or removing a block, or one of the separator lines, shifts everything after
			// it.
			this.WriteSegments(noOfSegments);

			sr.WriteLine("===================");
            sr.WriteLine("===================");
			
            this.WriteNodes(noOfSegments, ref allNodes);

			sr.WriteLine("===================");
            sr.WriteLine("===================");

			this.WriteMembers(ref members);
			
			sr.WriteLine("===================");
            sr.WriteLine("===================");
			
			this.WriteRigidSupports(ref members, ref allNodes);

			sr.WriteLine("===================");
            sr.WriteLine("===================");
			
			// The elastic supports block is always written with a count of zero and no entries.
			sr.Write("ELASTICSUPPORTS ");
			sr.Write(0);
			sr.Write(sr.NewLine);
			
			sr.WriteLine("===================");
            sr.WriteLine("===================");
			
			this.WriteEffectiveWidth();

			sr.WriteLine("===================");
            sr.WriteLine("===================");
			
			// The returned designation list is stored in the field because WriteSections, called
			// later, looks up the section steel grade in it.
			this.steelQualityDesignations = this.WriteProperties();
			
			sr.WriteLine("===================");
            sr.WriteLine("===================");
			
			// Three zero lines form a fixed placeholder block between properties and loading
			// cases.
			sr.WriteLine("{0}", 0);
			sr.WriteLine("{0}", 0);
			sr.WriteLine("{0}", 0);

			sr.WriteLine("===================");
            sr.WriteLine("===================");

			// Besides writing the cases, this call adds the modular ratio of each written case to
			// referenceTemperatures when that value is not already present.
			this.WriteLoadingCases(ref members, ref allNodes, ref referenceTemperatures, runSettings);
			
			sr.WriteLine("===================");
            sr.WriteLine("===================");

			// WriteSections reads steelQualityDesignations, which is only set by the
			// WriteProperties call above.
			this.WriteSections(ref sections, ref referenceTemperatures, useShearingFactor);

			sr.WriteLine("===================");
            sr.WriteLine("===================");

			this.WriteCombinations(runSettings);
			
			sr.WriteLine("===================");
            sr.WriteLine("===================");
			
			// The serviceability and ultimate envelope headers are always written with zero
			// counts.
			sr.WriteLine("ENV._SLS(ELS) 0 0");
			sr.Write(sr.NewLine);
			
			sr.WriteLine("ULSENVELOPS 0");
			sr.Write(sr.NewLine);
			
			sr.WriteLine("===================");
            sr.WriteLine("===================");
			
			sr.WriteLine("WEBBUCKLING");
			sr.Write(sr.NewLine);

			this.WriteWebbuckling(ref panels);

			// The fire data block is written only on the first run and only if at least one ULS
			// combination has the FIRE type; it lists the row count of TimesTable followed by the
			// first column of each row.
			if (runSettings == EC4.BaseTypes.RUN_SETTINGS.FIRST_RUN)
			{
				for (int iULSCombs = 0; iULSCombs < this.r_Construction.ActiveBeam.BeamULSCombinations.NumberOfChildren; iULSCombs++)
				{
					Leaf_Children.Combination lulsCombination = (Leaf_Children.Combination)this.r_Construction.ActiveBeam.BeamULSCombinations[iULSCombs];
					if (lulsCombination.Type == EC4.BaseTypes.COMB_TYPE.FIRE)
					{
						sr.WriteLine("===================");
						sr.WriteLine("===================");
						sr.WriteLine("FIREDATA");
                        sr.WriteLine("{0}", this.r_Construction.ActiveBeam.TimesTable.Rows.Count);
						for (int i = 0; i<this.r_Construction.ActiveBeam.TimesTable.Rows.Count; i++)
						{
							sr.WriteLine( this.writeDouble, this.r_Construction.ActiveBeam.TimesTable.Rows[i][0] );
						}
						// Stops after the first fire combination so the block appears at most
						// once, however many fire combinations exist.
						break;
					}
				}
			}

			// Closing flushes the buffered text to disk; the thread culture is restored
			// afterwards.
			sr.Close();
            Thread.CurrentThread.CurrentCulture = appCInfo;
        }

        #region Write Differnet Segments

        /// <summary>
        /// Writes the segment count, then one line per segment with a 1-based label in dollar signs
        /// and its length; for example, the second segment of length 4 becomes "$2$ 4.0000000000".
        /// </summary>
        private void WriteSegments( int noSegs )
        {
            double currentSegLength = 0;
			
            // prints segment number and length
            sr.Write("SEGMENTS ");
            sr.Write( noSegs );
            sr.Write(sr.NewLine);
			
            for (int i = 0; i < noSegs; i++)
            {
                currentSegLength = ((Leaf_Children.Segment)this.r_Construction.ActiveBeam.BeamSegments[i]).Length;
				
                // Labels are 1-based here, whereas section and combination labels elsewhere in the
                // file are 0-based.
                sr.Write( "${0}$ ", ( i + 1 ) );
                sr.Write( this.writeDouble, currentSegLength );
                sr.Write(sr.NewLine);
            }
        }

        /// <summary>
        /// For each node coordinate, finds the first segment whose cumulative end is at or beyond
        /// the coordinate and writes that 1-based segment number with the coordinate. With segment
        /// lengths 4 and 6, a node at 4.0 gets segment 1 and a node at 5.0 gets segment 2. The cost
        /// is nodes times segments.
        /// </summary>
        private void WriteNodes( int noSegs, ref double[] allNodes )
        {
            double colSeg = 0.0;
            double accumulateSegLength = 0;

			sr.Write("NODES ");
			sr.Write( allNodes.Length );
            sr.Write(sr.NewLine);
			
			
            for (int i = 0; i < allNodes.Length; i++)
            {
                // The running length restarts for every node. colSeg is not reset, so a coordinate
                // beyond the summed segment length keeps the previous node's segment number (0 for
                // the first node).
                accumulateSegLength = 0;
                for (int j = 0; j < noSegs; j++)
                {
                    accumulateSegLength += ((Leaf_Children.Segment)this.r_Construction.ActiveBeam.BeamSegments[j]).Length;
                    // The test is inclusive, so a node lying exactly on a segment boundary is
                    // assigned to the segment that ends there.
                    if ((double)allNodes[i] <= accumulateSegLength)
                    {
                        colSeg = j + 1;
                        break;
                    }
				}
				
                // colSeg is a double holding an integral value, so it is written without decimals,
                // for example "2 ".
                sr.Write("{0} ", colSeg);
                sr.Write( this.writeDouble, (double) allNodes[i] );
                sr.Write(" 0");
                sr.Write( this.writeDouble, 0 );
                sr.Write(sr.NewLine);
            }
        }

        /// <summary>
        /// Writes the member count, then each member's 1-based number and the 1-based number of the
        /// section it uses.
        /// </summary>
        private void WriteMembers(ref Meshed_Data_Structure.Member[] members)
        {
            sr.Write("MEMBERS ");
            sr.Write( members.Length );
            sr.Write(sr.NewLine);
			
            for (int i = 0; i < members.Length; i++)
            {
                sr.Write("{0} ", (i + 1));
                // Section indices stored on members are 0-based and are shifted by one to match
                // the 1-based section numbers written in WriteSections.
                sr.Write("{0}", (members[i].Section + 1));
                sr.Write(sr.NewLine);
            }
        }

        /// <summary>
        /// Counts supported nodes, then writes one line per supported node: its 1-based node number
        /// and three 0/1 flags for Dx, Dy and Rz restraint. Start nodes are numbered by member
        /// index plus one, and the last member's end node by the total node count. At least one
        /// member is required, because members[0] is read directly.
        /// </summary>
        private void WriteRigidSupports(ref Meshed_Data_Structure.Member[] members, ref double[] allNodes)
		{
			int noOfSucports = 0;
			
            sr.Write("RIGIDSUPPORTS ");
			
			// NoOfFixtures calulation
			if ( members[0].StartNode.HasSupport )
				noOfSucports += 1;
			// The count checks the first member's start node and every member's end node, while
			// the writing loops below check every member's start node and only the last end node.
			for ( int i = 0; i < members.Length; i++ )
			{
				if ( members[i].EndNode.HasSupport )
					noOfSucports += 1;
			}
			
			sr.Write( noOfSucports );
            sr.Write(sr.NewLine);
			
			// A start node gets number i + 1, so member i is taken to start at the (i + 1)-th node
			// of allNodes.
			for ( int i = 0; i < members.Length; i++ )
	        {
				if ( members[i].StartNode.HasSupport )
				{
					sr.Write( "{0} ", ( i + 1 ) );
					
				    if ( members[i].StartNode.Support_Dx )
					    sr.Write( "{0} ", 1 );
				    else
					    sr.Write( "{0} ", 0 );

				    if ( members[i].StartNode.Support_Dy )
					    sr.Write( "{0} ", 1 );
				    else
					    sr.Write( "{0} ", 0 );

				    if ( members[i].StartNode.Support_Rz )
					    sr.Write( "{0}", 1 );
				    else
					    sr.Write( "{0}", 0 );

				    sr.Write(sr.NewLine);
				}
			}
			// The final node is handled separately because no member starts at it; it is numbered
			// by allNodes.Length, the last 1-based node number.
			if ( members[ members.Length - 1 ].EndNode.HasSupport )
			{
				sr.Write( "{0} ", allNodes.Length );
					
				if ( members[ members.Length - 1].EndNode.Support_Dx )
					sr.Write( "{0} ", 1 );
				else
					sr.Write( "{0} ", 0 );

				if ( members[ members.Length - 1].EndNode.Support_Dy )
					sr.Write( "{0} ", 1 );
				else
					sr.Write( "{0} ", 0 );

				if ( members[ members.Length - 1].EndNode.Support_Rz )
					sr.Write( "{0}", 1 );
				else
					sr.Write( "{0}", 0 );

				sr.Write(sr.NewLine);
			}
        }

		/// <summary>
		/// Writes three effective-width values: DMB is twice Concretebe1 (for example, 1.2 gives
		/// 2.4), EXW is Concretebe2 unchanged, and B0 is always zero.
		/// </summary>
		private void WriteEffectiveWidth()
		{
			sr.WriteLine("EFFECTIVEWIDTH");
			sr.Write("DMB ");
			sr.Write(this.writeDouble, this.r_Construction.ActiveBeam.Concretebe1 * 2.0);
			sr.Write(sr.NewLine);
			sr.Write("EXW ");
			sr.Write(this.writeDouble, this.r_Construction.ActiveBeam.Concretebe2);
			sr.Write(sr.NewLine);
			sr.Write("B0 ");
			sr.Write(this.writeDouble, 0.0);
			sr.Write(sr.NewLine);
		}
		/// <summary>
		/// Writes material properties to the file -> Section steel grades are updated using
		/// using abstract factory DatabaseFacate
		/// </summary>
		/// <returns> list of steel grades from the database</returns>
		private ArrayList WriteProperties()
		{
			// The concrete line holds the negated fctk005, fck, density scaled by 1000 and
			// alphaTnw, separated by spaces, with no trailing space after the last value.
			sr.WriteLine("PROPERTIES");
			sr.Write("CONCRETE ");
			sr.Write(this.writeDouble + " ", ( - this.r_Construction.ActiveBeam.Materials.ConcreteStrengthClassfctk005) );
			sr.Write(this.writeDouble + " ", (  this.r_Construction.ActiveBeam.Materials.ConcreteStrengthClassfck) );
			sr.Write(this.writeDouble + " ", (  this.r_Construction.ActiveBeam.Materials.Concreterhoc * 1000.0) );
			sr.Write(this.writeDouble, this.r_Construction.ActiveBeam.Materials.ConcretealphaTnw);
			sr.Write(sr.NewLine);

			sr.Write("STEEL ");
			sr.Write(this.writeDouble + " ", this.r_Construction.ActiveBeam.Materials.SteelE);
			sr.Write(this.writeDouble, (this.r_Construction.ActiveBeam.Materials.Steelrho * 1000.0) );
			sr.Write(sr.NewLine);

			sr.Write("REINFORCEMENTS ");
			sr.Write(this.writeDouble, this.r_Construction.ActiveBeam.Materials.ConcreteReinforcingSteelGradefsk);
			sr.Write(sr.NewLine);

			sr.Write(sr.NewLine);

			// These two counts announce the layout that follows: the steel count of 9 matches the
			// nine thickness values written below and the nine fy values read for each
			// designation.
			sr.WriteLine("{0}", 5); // number of concrete grades
			sr.WriteLine("{0}", 9); // Number of steel grades

            sr.Write(sr.NewLine);

			// Nine fixed thickness breakpoints, each on its own line in ten-decimal format, for
			// example 16.0000000000.
			sr.WriteLine(this.writeDouble, 16);
			sr.WriteLine(this.writeDouble, 40);
			sr.WriteLine(this.writeDouble, 63);
			sr.WriteLine(this.writeDouble, 80);
			sr.WriteLine(this.writeDouble, 100);
			sr.WriteLine(this.writeDouble, 150);
			sr.WriteLine(this.writeDouble, 200);
			sr.WriteLine(this.writeDouble, 250);
			sr.WriteLine(this.writeDouble, 400);
			/*
			 * Special steel grades based on thicknesses are read using the abstract factory
			 * */
			ArrayList steelQualityDesignations = this.r_DatabaseFacade.GetSectionSteelGradeValues();
			
			// For each designation returned by the database, writes a blank line, the designation
			// text, and the first nine nominal fy values for it.
			for (int i = 0; i < steelQualityDesignations.Count; i++)
			{
                sr.Write(sr.NewLine);
                sr.WriteLine( (string) steelQualityDesignations[i]);
				ArrayList nominalFyValues = this.r_DatabaseFacade.GetSteelNominalValues_fy((string)steelQualityDesignations[i]);
				// Exactly nine fy values are read per grade, so the database list must hold at
				// least nine entries; any extra entries are ignored.
				for (int j = 0; j < 9; j++)
				{
                    sr.WriteLine(this.writeDouble, (double)nominalFyValues[j] );
				}
			}

			sr.Write(sr.NewLine);
            // Eight partial factors follow in a fixed order; the fifth is the constant 1.2 rather
            // than a construction value.
            sr.WriteLine("GAMMA");
			sr.WriteLine(this.writeDouble, this.r_Construction.gamma_m0);
			sr.WriteLine(this.writeDouble, this.r_Construction.gamma_m1);
			sr.WriteLine(this.writeDouble, this.r_Construction.gamma_c);
			sr.WriteLine(this.writeDouble, this.r_Construction.gamma_s);
			sr.WriteLine(this.writeDouble, 1.2);
			sr.WriteLine(this.writeDouble, this.r_Construction.gamma_fire_steel);
			sr.WriteLine(this.writeDouble, this.r_Construction.gamma_fire_concrete);
			sr.WriteLine(this.writeDouble, this.r_Construction.gamma_fire_reinf);
			sr.Write(sr.NewLine);

			// Returned to WriteFile, which stores it in the field so WriteSections can locate the
			// beam's steel grade by position.
			return steelQualityDesignations;
		}

		/// <summary>
		/// Returns true if the building type specified by the user is either rail storage,
		/// car storage or normal storage, otherwise returns false
		/// </summary>
		private bool _isAttic()
		{
			// True only for the building types G, F and E; the result feeds the is_attic input of
			// the modular ratio calculation in WriteLoadingCases.
			if (this.r_Construction.ActiveBeam.BuildingType == EC4.BaseTypes.BUILDING_TYPE.G
				|| this.r_Construction.ActiveBeam.BuildingType == EC4.BaseTypes.BUILDING_TYPE.F
				|| this.r_Construction.ActiveBeam.BuildingType == EC4.BaseTypes.BUILDING_TYPE.E )
				return true;
			else
				return false;
		}
		/// <summary>
		/// Writes Loading cases to the kernel input file
		/// </summary>
		/// <param name="members"></param>
		/// <param name="allNodes"></param>
		/// <param name="MValues"></param>
		private void WriteLoadingCases(ref Meshed_Data_Structure.Member[] members, ref double[] allNodes, ref ArrayList MValues, 
			EC4.BaseTypes.RUN_SETTINGS runSettings)
		{
			// m_LoadingCase info
			int noCases = this.r_Construction.ActiveBeam.BeamLoadingCases.NumberOfChildren;
			// In the construction-phase run this holds only the cases whose application phase is
			// 0; otherwise it equals the total case count. It is written as the header count, so
			// it must match the number of case blocks written below.
			int noOfCasesWhenConsideringConstructionPhases = 0;

			#region Variable Instantiation - for use in the loop underneath
			Leaf_Children.DistributedLoad currentDistributedLoad = null;
			Leaf_Children.Temperature currentTemperature = null;
			Leaf_Children.Shrinkage currentShrinkage = null;
			int noDistributedLoads, noTemperature, noLoads, noShrinkage, noShrinkageLoads, noLoadCaseEffectLines, noMomentZLoads, noConcentratedLoads;
			// Receives each case's application phase as an integer in the construction-phase run;
			// phase 0 is the only eligible value there.
			int inCaseIndex = -1;
            #endregion Variable Instantiation

			// Write number of cases regarding construction phases filtering
			if (runSettings == EC4.BaseTypes.RUN_SETTINGS.CONST_PHASE_LCS_WITH_TEMP_SUPPORTS)
			{
				// This pre-count uses the same phase-0 test as the eligibility check in the main
				// loop, so the header count and the number of case blocks stay equal.
				for (int cases=0; cases < noCases; cases++)
				{
					Composite_Children.LoadingCase inCase = (Composite_Children.LoadingCase)r_Construction.ActiveBeam.BeamLoadingCases[cases];
					if ( ((int)inCase.LoadApplicationPhase) == 0 )
						noOfCasesWhenConsideringConstructionPhases++;
				}
			}
			else
			{
				noOfCasesWhenConsideringConstructionPhases = noCases;
			}
			sr.Write("LOADING_CASES ");
			sr.Write("{0}", noOfCasesWhenConsideringConstructionPhases);
			sr.Write(sr.NewLine);
			
			// prints case specifications
			for (int cases=0; cases < noCases; cases++)
			{
				
				// Every case is eligible unless the run is the construction-phase run, where only
				// phase-0 cases are written. Case numbers keep their original position: if only
				// cases 0 and 2 qualify, they are written as 1 and 3.
				bool isEligible = true;
				Composite_Children.LoadingCase inCase = (Composite_Children.LoadingCase)r_Construction.ActiveBeam.BeamLoadingCases[cases];
				
				if ( runSettings == EC4.BaseTypes.RUN_SETTINGS.CONST_PHASE_LCS_WITH_TEMP_SUPPORTS )
				{
					isEligible = false;
					inCaseIndex = (int) inCase.LoadApplicationPhase;
					if ( inCaseIndex == 0 )
					{
						isEligible = true;
					}
				}


				if (isEligible)
				{
					noDistributedLoads = inCase.Distributed.NumberOfChildren;					
					noTemperature = inCase.Temperature.NumberOfChildren;
					// Number of temperature bar loads: each temperature load counted once per
					// member it touches, using the same range test as the TEMPERATURE block below.
					noLoads = this.GetNumberOfTemperatureLoadsForLC(inCase, ref members);
					noShrinkage = inCase.Shrinkage.NumberOfChildren;
					noShrinkageLoads = this.GetNumberOfShrinkageLoadsForLC(inCase, ref members);
					noMomentZLoads = this.GetNumberOfMomentZLoadsForLC(cases, ref members);
					noConcentratedLoads = this.GetNumberOfConcentratedJointLoadsForLC(cases, ref members);

					// The effect-lines flag is 1 when the case produces any temperature or
					// shrinkage bar load, and it decides whether the CONCENTRATED through
					// SHRINKAGE sub-blocks are written.
					if ( noLoads != 0 || noShrinkageLoads != 0 )
					{
						noLoadCaseEffectLines = 1;
					}
					else
					{
						noLoadCaseEffectLines = 0;
					}

					sr.Write("{0} ", cases + 1);
					sr.Write("${0}$ ", (1+cases).ToString());
					// Joint loads are z-moments plus concentrated loads at nodes; both kinds are
					// written under JOINT_LOAD below, so this sum must equal the number of lines
					// written there.
					sr.Write("{0} ", (noMomentZLoads + noConcentratedLoads));
					sr.Write("{0} ", 0);	// no hor displacements
					sr.Write("{0} ", noDistributedLoads);
					sr.Write("{0} ", 0);	// no concentrated loads ->included in MZ
					sr.Write("{0} ", 0);	// no rigid support displacements
					sr.Write("{0} ", 0);	// no concentrated moments -> included in MZ
					sr.Write("{0} ", 0);	// no non-zero bar loads
					sr.Write("{0} ", 0);	// no elastic support displacements
					sr.Write("{0} ", noLoadCaseEffectLines); // noLoadCaseEffectLines
					// The remaining header fields are the member count, a zero, a factor of 1.0
					// and a zero iteration count.
					sr.Write("{0} ", members.Length);
					sr.Write("{0} ", 0);
					sr.Write( this.writeDouble, 1.0);
					sr.Write(" {0}", 0);	//  no of iterations
					sr.Write(sr.NewLine);
					
					sr.WriteLine("JOINT_LOAD");
					// Writes each z-moment of this case found on a member's start node. MZ and CL
					// entries store the case as a 0-based index, which is compared with the loop
					// index cases.
					for (int memberIndex = 0; memberIndex < members.Length; memberIndex++)
					{
						for (int ZMomentIndex = 0; ZMomentIndex < members[memberIndex].StartNode.ZMoments.Count; ZMomentIndex++)
						{
							if ( ((Meshed_Data_Structure.MZ)members[memberIndex].StartNode.ZMoments[ZMomentIndex]).LoadingCase == cases )
							{
								for (int allNodesIndex = 0; allNodesIndex < allNodes.Length; allNodesIndex++)
								{
									// A node is matched by a unit-aware tolerant comparison of
									// coordinates rather than exact equality, and the first
									// matching position gives the 1-based node number. If no node
									// matches, nothing is written for that load.
									if (Global_Classes.CCS_Math.CompareDouble(members[memberIndex].StartNode.Coordinate, allNodes[allNodesIndex], Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH) ==  Global_Classes.COMPARISON.EQUAL )
									{
										sr.Write("{0} ", (allNodesIndex + 1));
										sr.Write(this.writeDouble + " ", 0.0 );
										sr.Write(this.writeDouble + " ", 0.0 ); // For Moment
										// A moment line has two zero force components and the
										// moment value in third place; concentrated-load lines
										// below put their value in second place instead.
										sr.Write(this.writeDouble, ((Meshed_Data_Structure.MZ)members[memberIndex].StartNode.ZMoments[ZMomentIndex]).Value );
										sr.Write(sr.NewLine);
										break;
									}
								}
							}
						}
					}
					// The last member's end node is checked separately because the loop above only
					// visits start nodes.
					for (int ZMomentIndex = 0; ZMomentIndex < members[members.Length - 1].EndNode.ZMoments.Count; ZMomentIndex++)
					{
						if ( ((Meshed_Data_Structure.MZ)members[members.Length - 1].EndNode.ZMoments[ZMomentIndex]).LoadingCase == cases )
						{
							for (int allNodesIndex = 0; allNodesIndex < allNodes.Length; allNodesIndex++)
							{
								if (Global_Classes.CCS_Math.CompareDouble(members[members.Length - 1].EndNode.Coordinate, allNodes[allNodesIndex], Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == Global_Classes.COMPARISON.EQUAL)
								{
									sr.Write("{0} ", (allNodesIndex + 1));
									sr.Write(this.writeDouble + " ", 0.0 );
									sr.Write(this.writeDouble + " ", 0.0 );
									sr.Write(this.writeDouble, ((Meshed_Data_Structure.MZ)members[members.Length - 1].EndNode.ZMoments[ZMomentIndex]).Value );
									sr.Write(sr.NewLine);		
									break;
								}
							}
						}
					}
					// Concentrated loads are written the same way as moments: start nodes of all
					// members, then the last member's end node, each matched to a node number by
					// tolerant comparison.
					for (int memberIndex = 0; memberIndex < members.Length; memberIndex++)
					{
						for (int conLoadIndex = 0; conLoadIndex < members[memberIndex].StartNode.ConcentratedLoads.Count; conLoadIndex++)
						{
							Meshed_Data_Structure.CL currentCL = (Meshed_Data_Structure.CL)members[memberIndex].StartNode.ConcentratedLoads[conLoadIndex];
							if (currentCL.LoadingCase == cases)
							{
								for (int allNodesIndex = 0; allNodesIndex < allNodes.Length; allNodesIndex++)
								{
									if (Global_Classes.CCS_Math.CompareDouble(members[memberIndex].StartNode.Coordinate, allNodes[allNodesIndex], Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH) ==  Global_Classes.COMPARISON.EQUAL)
									{
										sr.Write("{0} ", (allNodesIndex + 1));
										sr.Write(this.writeDouble + " ", 0.0 );
										sr.Write(this.writeDouble + " ", currentCL.Value );
										sr.Write(this.writeDouble, 0.0 ); // For Moment
										sr.Write(sr.NewLine);
										break;
									}
								}
							}
						}
					}
					for (int conLoadIndex = 0; conLoadIndex < members[members.Length - 1].EndNode.ConcentratedLoads.Count; conLoadIndex++)
					{
						Meshed_Data_Structure.CL currentCL = (Meshed_Data_Structure.CL)members[members.Length - 1].EndNode.ConcentratedLoads[conLoadIndex];
						if (currentCL.LoadingCase == cases)
						{
							for (int allNodesIndex = 0; allNodesIndex < allNodes.Length; allNodesIndex++)
							{
								if (Global_Classes.CCS_Math.CompareDouble(members[members.Length - 1].EndNode.Coordinate, allNodes[allNodesIndex], Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == Global_Classes.COMPARISON.EQUAL)
								{
									sr.Write("{0} ", (allNodesIndex + 1));
									sr.Write(this.writeDouble + " ", 0.0 );
									sr.Write(this.writeDouble + " ", currentCL.Value );
									sr.Write(this.writeDouble, 0.0 ); // For Moment
									sr.Write(sr.NewLine);		
									break;
								}
							}
						}
					}

					sr.WriteLine("JOINT_DISPLACEMENT");

					// Each distributed load becomes one line: start x, first height, end x (start
					// plus length), second height; the format string ends with a newline so each
					// load ends its own line.
					sr.WriteLine("GLOBAL_LOAD");
					
					for (int i = 0; i < noDistributedLoads; i++)
					{
						currentDistributedLoad = (Leaf_Children.DistributedLoad)inCase.Distributed[i];
						sr.Write(writeDouble + " ", currentDistributedLoad.Position.X);
						sr.Write(writeDouble + " ", currentDistributedLoad.Height1);
						sr.Write(writeDouble + " ", currentDistributedLoad.Position.X + currentDistributedLoad.Length);
						sr.Write(writeDouble + sr.NewLine, currentDistributedLoad.Height2);
					}

					sr.Write(sr.NewLine);
					
					// The concentrated and distributed bar-load counts are zero because those
					// loads are already written as joint and global loads; the temperature and
					// shrinkage counts come from the counting helpers.
					sr.Write("MEMBER_LOAD ");
					sr.Write("{0} ", 0);		// no concentrated (all are defined as CL in joints sec.)
					sr.Write("{0} ", 0);		// no distrubted   (all are defined as DLs in globals)
					sr.Write("{0} ", noLoads );			// no temperature
					sr.Write("{0}", noShrinkageLoads);		// no shrinkage
					sr.Write(sr.NewLine);

					if (noLoadCaseEffectLines != 0)
					{
						sr.WriteLine("CONCENTRATED");

						sr.WriteLine("DISTRIBUTED");

						sr.WriteLine("TEMPERATURE");
						for (int i = 0; i < noTemperature; i++)
						{
							currentTemperature = (Leaf_Children.Temperature)inCase.Temperature[i];
							double dFirstX	 = currentTemperature.Position.X;
							double dSecondX = currentTemperature.Position.X + currentTemperature.Length;
							for (int j = 0; j < members.Length; j++)
							{
								// A member is included when its start or end coordinate lies in
								// the half-open range from x to x + length. For a load at x 2 with
								// length 3, that range is 2 to 5: members 1–2 and 4–6 qualify,
								// member 5–7 does not.
								if ((dFirstX <= members[j].StartNode.Coordinate && dSecondX > members[j].StartNode.Coordinate) ||
									(dFirstX <= members[j].EndNode.Coordinate && dSecondX > members[j].EndNode.Coordinate))
								{
									sr.Write("{0} ", j + 1);
									sr.Write(this.writeDouble, currentTemperature.TemperatureValue);
									sr.Write(sr.NewLine);
								}
							}
						}

						sr.Write(sr.NewLine);

						// Shrinkage uses the same range test as temperature and writes the strain
						// value Eps for each member touched.
						sr.WriteLine("SHRINKAGE");
						for (int i = 0; i < noShrinkage; i++)
						{
							currentShrinkage = (Leaf_Children.Shrinkage)inCase.Shrinkage[i];
							double dFirstX	 = currentShrinkage.Position.X;
							double dSecondX = currentShrinkage.Position.X + currentShrinkage.Length;
							for (int j = 0; j < members.Length; j++)
							{
								if ((dFirstX <= members[j].StartNode.Coordinate && dSecondX > members[j].StartNode.Coordinate) ||
									(dFirstX <= members[j].EndNode.Coordinate && dSecondX > members[j].EndNode.Coordinate))
								{
									sr.Write("{0} ", j + 1);
									sr.Write(this.writeDouble, currentShrinkage.Eps);
									sr.Write(sr.NewLine);
								}
							}
						}
					}

					sr.Write(sr.NewLine);
					
					// Every written case ends with one construction-phase line per member,
					// carrying that case's modular ratio.
					sr.WriteLine("COSTRUCTION_PHASES");
					
					double modularRatio, materialCase;
					modularRatio = materialCase = 0.0;

					//***** Tool_Modular_Ratio ************************
					EC4.Tools.Tool_Modular_Ratio.Processor_Modular_Ratio modularRatioProcessor;
					// A new modular ratio tool is built for every case; only its first input and
					// output slots are used.
					EC4.Tools.Tool_Modular_Ratio.Objects_Modular_Ratio.Modular_Ratio lu_modular_ratio = new EC4.Tools.Tool_Modular_Ratio.Objects_Modular_Ratio.Modular_Ratio();
					modularRatioProcessor = new EC4.Tools.Tool_Modular_Ratio.Processor_Modular_Ratio( lu_modular_ratio );
					//***** ConcreteStrengthClassEcm from the useroption (Concrete Tap) will be used always!!
					materialCase = this.r_Construction.ActiveBeam.Materials.ConcreteStrengthClassEcm;
					// The inputs are steel modulus, the concrete Ecm from the materials, the
					// case's load type and application phase as integers, and the building-type
					// flag from _isAttic.
					lu_modular_ratio.Input[ 0   ].Ea = this.r_Construction.ActiveBeam.Materials.SteelE;
					lu_modular_ratio.Input[ 0   ].Ecm = materialCase;
					lu_modular_ratio.Input[ 0   ].Load_Type = (int) inCase.LoadType;
					lu_modular_ratio.Input[ 0   ].Load_Application_Phase = (int) inCase.LoadApplicationPhase;
					lu_modular_ratio.Input[ 0   ].is_attic = this._isAttic();
					
					modularRatioProcessor.Process();
					
					// The ratio n is read from the first output slot after Process has run, so
					// Process must be called before this read.
					modularRatio = lu_modular_ratio.Output[ 0   ].n;

					//***** END OF Calculations of Modular Ratio **************
					if ( !MValues.Contains( modularRatio ) )
						MValues.Add( modularRatio );

					for (int i = 0; i < members.Length; i++)
					{
						sr.Write("{0} ", (i + 1));
						sr.Write(this.writeDouble + " ", modularRatio);
						sr.Write(this.writeDouble + " ", modularRatio);
						// The same ratio fills the first two value columns of each member line,
						// and the last column is always 18 (the first reference temperature),
						// written as 18.0000000000.
						sr.Write(this.writeDouble, 18);
						sr.Write(sr.NewLine);
					}
					sr.Write(sr.NewLine);
					sr.WriteLine("LIVELOAD");
				}
			}
		}

		/// <summary>
		/// Writes section data to text file
		/// </summary>
		/// <param name="sections"></param>
		/// <param name="MValues"></param>
		private void WriteSections(ref Meshed_Data_Structure.Section[] sections, ref ArrayList MValues, bool useShearingFactor)
		{
			// section info
			sr.Write("SECTIONS ");
			// Each section is numbered 1-based but labelled 0-based, for example "1 $0$". Variable
			// sections get type 6 and others 5, followed by 1 for welded, 2 for standard, or no
			// code for any other section type.
			sr.Write(sections.Length);
			sr.Write(sr.NewLine);

			sr.Write(sr.NewLine);
			
			for (int i = 0; i < sections.Length; i++)
			{
				sr.Write("{0} ", (i + 1));
				sr.Write("${0}$ ", i);
			
				// section type
				if (sections[i].isVariable)
				{
					sr.Write("{0} ", 6);
				}
				else
				{
					sr.Write("{0} ", 5);
				}	

                if (sections[i].Section_Type == EC4.BaseTypes.SECTION_TYPE.WELDED)
                {
                    sr.Write("{0} ", 1);
                }
                else if (sections[i].Section_Type == EC4.BaseTypes.SECTION_TYPE.STANDARD)
                {
                    sr.Write("{0} ", 2);
                }
				
				// connectors on sides
				if (sections[i].HaveCOnSides)
				{
					// When connectors are on the sides, the flag and width are followed by a line
					// break, so the width ends the line before the construction method field.
					sr.Write("{0} ", 1);
					sr.WriteLine(this.writeDouble + " ", sections[i].COnSidesWidth);
				}
				else
				{
					sr.Write("{0} ", 0);
				}

		        // construction method
				if (sections[i].ConstructionMethod == EC4.BaseTypes.CONSTRUCTION_METHOD.TRADITIONAL)
				{
					// Traditional construction writes 1, then a percentage and the sheet
					// dimensions bwe, tw and bwc, each on its own line; any other method writes 0
					// only.
					sr.Write("{0} ", 1);
					double bwe = sections[i].IronSheet_bwe;
					double tw = sections[i].IronSheet_tw;
					double bwc = sections[i].IronSheet_bwc;

					if (sections[i].IronSheetOrientation == EC4.BaseTypes.ORIENTATION.LONGITUDINAL )
					{
						sr.WriteLine(this.writeDouble + " ", 100);
					}
					else
					{
						// For a non-longitudinal sheet, the percentage is bwc's share of bwe +
						// bwc. For example, bwe 0.1 and bwc 0.15 give 0.15 × 100 / 0.25 = 60. If
						// both are zero, double division yields NaN.
						double secXStart = bwe + bwc;
						double topFlangeWidth = bwc;
						double percDown = topFlangeWidth * 100.0 / secXStart;
						sr.WriteLine(this.writeDouble + " ", percDown);
					}
		            
					sr.WriteLine(this.writeDouble + " ", bwe);
					sr.WriteLine(this.writeDouble + " ", tw);
					sr.WriteLine(this.writeDouble + " ", bwc );
				}
				else
				{
					sr.Write("{0} ", 0);
				}
				sr.Write(sr.NewLine);
				
	            
				sr.Write(sr.NewLine);				
				// The characteristics line lists the section dimensions in a fixed order, then the
				// left and right profile values, then the shearing factor and a sheet flag, all
				// separated by spaces.
				sr.WriteLine("CHARACTERISTICS");
	            
				// write to file
				sr.Write(this.writeDouble + " ", sections[i].H);
				sr.Write(this.writeDouble + " ", sections[i].r);
				sr.Write(this.writeDouble + " ", sections[i].t);
				sr.Write(this.writeDouble + " ", sections[i].e);
				sr.Write(this.writeDouble + " ", sections[i].c);
				sr.Write(this.writeDouble + " ", sections[i].As1);
				sr.Write(this.writeDouble + " ", sections[i].As2);
				sr.Write(this.writeDouble + " ", sections[i].a);
				sr.Write(this.writeDouble + " ", sections[i].w);
				sr.Write(this.writeDouble + " ", sections[i].d);
				sr.Write(this.writeDouble + " ", sections[i].n);
				sr.Write(this.writeDouble + " ", sections[i].b);
				sr.Write(this.writeDouble + " ", sections[i].e1);
				// When As2 is zero, e2 is replaced by e1 in the section itself before it is
				// written, so the caller's sections array is changed too.
				if ( sections[i].As2 == 0.0 )
					sections[i].e2 = sections[i].e1;
				sr.Write(this.writeDouble + " ", sections[i].e2);
				sr.Write(this.writeDouble + " ", sections[i].r2);
				sr.Write(this.writeDouble + " ", sections[i].t2);
				sr.Write(this.writeDouble + " ", sections[i].t3);
				sr.Write(this.writeDouble + " ", sections[i].r3);
				sr.Write(this.writeDouble + " ", sections[i].H2);
				sr.Write(this.writeDouble + " ", sections[i].H3);
				sr.Write(this.writeDouble + " ", sections[i].a2);
				sr.Write(this.writeDouble + " ", sections[i].a3);
	            
				// left and right profile
				sr.Write(this.writeDouble + " ", sections[i].Inter_H);
				sr.Write(this.writeDouble + " ", sections[i].Inter_r);
				sr.Write(this.writeDouble + " ", sections[i].Inter_t);
				sr.Write(this.writeDouble + " ", sections[i].Inter_a);
	            
				// additional params
				if ( useShearingFactor )
				{
					// The shearing factor is written only when the caller asks for it; otherwise
					// the column is zero.
					sr.Write(this.writeDouble + " ", sections[i].Shearing_Factor);
				}
				else
				{
					sr.Write(this.writeDouble + " ", 0);
				}

		        // Trailing flag: traditional construction gives 0 for a longitudinal sheet and 1
		        // otherwise, iron-sheet construction always gives 1, and any other method gives 0.
		        if (sections[i].ConstructionMethod == EC4.BaseTypes.CONSTRUCTION_METHOD.TRADITIONAL)
				{
					if (sections[i].IronSheetOrientation == EC4.BaseTypes.ORIENTATION.LONGITUDINAL )
					{
						sr.Write("{0} ", 0);
					}
					else
					{
						sr.Write("{0} ", 1);
					}
				}
				else if (sections[i].ConstructionMethod == EC4.BaseTypes.CONSTRUCTION_METHOD.IRON_SHEET)
				{
					sr.Write("{0} ", 1);
				}
				else
				{
					sr.Write("{0} ", 0);
				}
				sr.Write(sr.NewLine);

				sr.Write(sr.NewLine);
				sr.WriteLine("MATERIAL");
				
				int steelIndex = -1;
				// Finds the 0-based position of the beam's section steel grade among the
				// designations written by WriteProperties. If it is not in the list, the index
				// stays -1.
				for (int j = 0; j < steelQualityDesignations.Count; j++)
				{
					if ( this.r_Construction.ActiveBeam.Materials.SectionSteelGrade == (string)this.steelQualityDesignations[j])
					{
						steelIndex = j;
						break;
					}
				}				
				// The same index is written three times on one line, for example "2 2 2" or "-1 -1
				// -1".
				sr.WriteLine("{0} {0} {0}", steelIndex);
				sr.Write(sr.NewLine);

				// Only standard sections get the extra line with area, I_y, centre of gravity, m0
				// and H_Pure.
				if (sections[i].Section_Type == EC4.BaseTypes.SECTION_TYPE.STANDARD)
				{
					sr.Write(this.writeDouble + " ", sections[i].Area);
					sr.Write(this.writeDouble + " ", sections[i].I_y);
					sr.Write(this.writeDouble + " ", sections[i].Centre_Of_Gravity);
					sr.Write(this.writeDouble + " ", sections[i].m0);
					sr.Write(this.writeDouble + " ", sections[i].H_Pure);
					sr.Write(sr.NewLine);
				}
				
				sr.WriteLine("FIREDATA");//(fa, fn, beta_n, alpha_m, Dt, al2, ...

				// The variable holds the FireResistant flag directly. It selects which beam
				// delta_t is written, sets the 1/0 flag line, and decides whether the protection
				// lines are appended.
				bool FR_NotFireResitant = sections[i].FireResistant;
				if ( FR_NotFireResitant )
				{
					sr.WriteLine(this.writeDouble + " ", this.r_Construction.ActiveBeam.delta_t_Resistant);
				}
				else
				{
					sr.WriteLine(this.writeDouble + " ", this.r_Construction.ActiveBeam.delta_t_Not_Resistant);
				}

				if (FR_NotFireResitant == true)
				{
					sr.WriteLine("{0} ", 1);
				}
				else
				{
					sr.WriteLine("{0} ", 0);
				}
				// sagging
				sr.WriteLine(this.writeDouble + " ", 1.0);
				// NoOfSteps taken from UserOptions ConcreteStep
				sr.WriteLine(this.writeDouble + " ", this.r_Construction.ActiveBeam.ConcreteStep);
	            
				if (FR_NotFireResitant)
				{
					// The protection values are scaled before writing: lp and cp multiplied by
					// 1000, dp divided by 1000, and pp multiplied by 1000000, followed by a 0/1
					// paint flag.
					sr.WriteLine(this.writeDouble + " ", sections[i].lp * 1000.0);
					sr.WriteLine(this.writeDouble + " ", sections[i].dp / 1000.0);
					sr.WriteLine(this.writeDouble + " ", sections[i].cp * 1000.0);
					sr.WriteLine(this.writeDouble + " ", sections[i].pp * 1000000.0);
					if (sections[i].PaintProtection)
					{
						sr.WriteLine("{0} ", 1);
					}
					else
					{
						sr.WriteLine("{0} ", 0);
					}
				}
				
			}
		}

		/// <summary>
		/// Writes serviceability combinations, then ultimate ones. Each combination gets a header
		/// line (1-based number, 0-based label, row count, negated fctk005), then one line per
		/// table row with its 1-based row number and the value in column 1.
		/// </summary>
		private void WriteCombinations ( EC4.BaseTypes.RUN_SETTINGS runSettings )
		{
			Leaf_Children.Combination currentCombination = null;
            int noOfSLSCombs, noOfULSCombs, noOfFullLines;
			
			sr.Write("COMB._SLS(ELS) ");
	        if (runSettings == EC4.BaseTypes.RUN_SETTINGS.CONST_PHASE_LCS_WITH_TEMP_SUPPORTS)
			{
				// The construction-phase run writes no serviceability combinations; the header
				// then shows 0 and the loop below does nothing.
				noOfSLSCombs = 0;
			}
			else
			{
				noOfSLSCombs = this.r_Construction.ActiveBeam.BeamSLSCombinations.NumberOfChildren;
			}
			sr.Write("{0} ", noOfSLSCombs);
			sr.Write(sr.NewLine);

			for (int i = 0; i < noOfSLSCombs; i++)
			{
                currentCombination = (Leaf_Children.Combination)this.r_Construction.ActiveBeam.BeamSLSCombinations[i];
				
				sr.Write("{0} ", (i+1));
				sr.Write("${0}$ ", i);
                sr.Write("{0} ", currentCombination.CombinationTable.Rows.Count);
                /* Since ConcreteStrengthClassfctk005 is -ve, its negated value is written here */
				sr.Write(this.writeDouble, - this.r_Construction.ActiveBeam.Materials.ConcreteStrengthClassfctk005);
				sr.Write(sr.NewLine);
                for (int j = 0; j < currentCombination.CombinationTable.Rows.Count; j++)
				{
                    sr.Write("{0} ", j + 1);
					sr.Write(this.writeDouble, currentCombination.CombinationTable.Rows[j][1]);
					sr.Write(sr.NewLine);
				}
				sr.Write(sr.NewLine);
			}

			sr.WriteLine("===================");
            sr.WriteLine("===================");
			
			sr.Write("COMB._SLU(ELU) ");
			noOfULSCombs = this.r_Construction.ActiveBeam.BeamULSCombinations.NumberOfChildren;
            if (runSettings == EC4.BaseTypes.RUN_SETTINGS.SECOND_RUN
                || runSettings == EC4.BaseTypes.RUN_SETTINGS.CONST_PHASE_LCS_WITH_TEMP_SUPPORTS )
            {
                // On the second run and the construction-phase run, the ULS header shows two zeros
                // and no combination blocks follow.
                sr.Write("{0} ", noOfFullLines = 0);
                sr.Write("{0} ", 0);
            }
            else
            {
                noOfFullLines = 0;
				// Otherwise the header shows the total ULS count followed by how many of them have
				// the FIRE type.
				for (int i = 0; i < noOfULSCombs; i++)
				{
					currentCombination = (Leaf_Children.Combination)this.r_Construction.ActiveBeam.BeamULSCombinations[i];
                    if (currentCombination.Type == EC4.BaseTypes.COMB_TYPE.FIRE)
                    {
                        noOfFullLines ++;
                    }
				}
				sr.Write("{0} ", noOfULSCombs);
				sr.Write("{0} ", noOfFullLines);
            }
			sr.Write(sr.NewLine);

            // This condition is the exact opposite of the zero-header branch above, so blocks are
            // written only when the header carries the real counts.
            if (runSettings != EC4.BaseTypes.RUN_SETTINGS.SECOND_RUN
                && runSettings != EC4.BaseTypes.RUN_SETTINGS.CONST_PHASE_LCS_WITH_TEMP_SUPPORTS)
            {
                for (int i = 0; i < noOfULSCombs; i++)
                {
                    currentCombination = (Leaf_Children.Combination)this.r_Construction.ActiveBeam.BeamULSCombinations[i];
                    sr.Write("{0} ", (i + 1));
                    sr.Write("${0}$ ", i);
                    sr.Write("{0} ", currentCombination.CombinationTable.Rows.Count);
                    sr.Write(this.writeDouble, - this.r_Construction.ActiveBeam.Materials.ConcreteStrengthClassfctk005);
                    sr.Write(sr.NewLine);
                    for (int j = 0; j < currentCombination.CombinationTable.Rows.Count; j++)
                    {
                        sr.Write("{0} ", j + 1);
                        sr.Write(this.writeDouble, currentCombination.CombinationTable.Rows[j][1]);
                        sr.Write(sr.NewLine);
                    }
                    sr.Write(sr.NewLine);
                }
            }
		}
		
		/// <summary>
		/// Writes the panel count, a line count of four per panel, a PANELS block and a RIBS block.
		/// Each panel entry holds its number, start and end node, and eleven zeros. Each rib entry
		/// holds four sub-blocks of six values; for example, 3 panels give a line count of 12.
		/// </summary>
		private void WriteWebbuckling(ref Meshed_Data_Structure.Panel[] panels)
		{
			int noOfPanels = panels.Length;
			// The factor of four equals the number of rib sub-blocks written per panel below:
			// left, right, secondary down and secondary up.
			int noPanelLines = noOfPanels * 4;

			sr.WriteLine("{0}", noOfPanels);
			sr.WriteLine("{0}", noPanelLines);
			sr.WriteLine("PANELS");
			
			for (int i = 0; i < noOfPanels; i++)
			{
				sr.WriteLine("{0}", (i + 1));
				// Start and end nodes are written as stored on the panel, with no index shift.
				sr.WriteLine("{0}", (panels[i].StartNode));
				sr.WriteLine("{0}", (panels[i].EndNode));
				sr.WriteLine("{0}", (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
			}
			
			sr.WriteLine("RIBS");
			for (int i = 0; i < noOfPanels; i++)
			{
				sr.WriteLine("{0}", (i + 1));
				
				sr.WriteLine("PRIMARY_RIB_LEFT");
				// A left or right rib present on the panel takes the beam's stiffener thickness
				// and width from the web. The other four values, and every value of an absent rib,
				// are zero.
				if (panels[i].HasStartRib)
				{
					sr.WriteLine(this.writeDouble, this.r_Construction.ActiveBeam.Stiffeners.Thickness);
					sr.WriteLine(this.writeDouble, this.r_Construction.ActiveBeam.Stiffeners.WidthFromWeb);
					sr.WriteLine(this.writeDouble, (0));
					sr.WriteLine(this.writeDouble, (0));
					sr.WriteLine("{0}", (0));
					sr.WriteLine(this.writeDouble, (0));
				}
				else
				{
					sr.WriteLine(this.writeDouble, (0));
					sr.WriteLine(this.writeDouble, (0));
					sr.WriteLine(this.writeDouble, (0));
					sr.WriteLine(this.writeDouble, (0));
					sr.WriteLine("{0}", (0));
					sr.WriteLine(this.writeDouble, (0));
				}
				
				sr.WriteLine("PRIMARY_RIB_RIGHT");
				if (panels[i].HasEndRib)
				{
					sr.WriteLine(this.writeDouble, this.r_Construction.ActiveBeam.Stiffeners.Thickness);
					sr.WriteLine(this.writeDouble, this.r_Construction.ActiveBeam.Stiffeners.WidthFromWeb);
					sr.WriteLine(this.writeDouble, (0));
					sr.WriteLine(this.writeDouble, (0));
					sr.WriteLine("{0}", (0));
					sr.WriteLine(this.writeDouble, (0));
				}
				else
				{
					sr.WriteLine(this.writeDouble, (0));
					sr.WriteLine(this.writeDouble, (0));
					sr.WriteLine(this.writeDouble, (0));
					sr.WriteLine(this.writeDouble, (0));
					sr.WriteLine("{0}", (0));
					sr.WriteLine(this.writeDouble, (0));
				}
				
				// Secondary ribs are always written with all six values zero.
				sr.WriteLine("SECONDARY_RIB_DOWN");
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine("{0}", (0));
				sr.WriteLine(this.writeDouble, (0));
				
				sr.WriteLine("SECONDARY_RIB_UP");
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine(this.writeDouble, (0));
				sr.WriteLine("{0}", (0));
				sr.WriteLine(this.writeDouble, (0));
			}
		}

		/// <summary>
		/// Returns number of bar loads of Temperature Load type withing the memebers objects
		/// </summary>
		/// <param name="inCase"></param>
		/// <param name="members"></param>
		/// <returns></returns>
		private int GetNumberOfTemperatureLoadsForLC (Composite_Children.LoadingCase inCase, ref Meshed_Data_Structure.Member[] members)
		{
			// Counts temperature bar loads as the number of (temperature load, member) pairs where
			// the member's start or end lies in the load's half-open range. The test is the same
			// as in the TEMPERATURE block, so the count matches the lines written.
			int returnedNo = 0;
			int noTemps = inCase.Temperature.NumberOfChildren;
			for (int k = 0; k < noTemps; k++)
			{
				Leaf_Children.Temperature currentTemperature = (Leaf_Children.Temperature)inCase.Temperature[k];
				for (int i = 0; i < members.Length; i++)
				{
					double currentTemperatureFirstX = currentTemperature.Position.X;
					double currentTemperatureSecondX = currentTemperature.Position.X + currentTemperature.Length;
					if ((currentTemperatureFirstX <= members[i].StartNode.Coordinate && 
						currentTemperatureSecondX > members[i].StartNode.Coordinate) ||
						(currentTemperatureFirstX <= members[i].EndNode.Coordinate &&
						currentTemperatureSecondX > members[i].EndNode.Coordinate))
					{
						returnedNo += 1;
					}
				}
			}
			return returnedNo;
		}

		/// <summary>
		/// Returns number of bar loads of Shrinkage Load type withing the memebers objects
		/// </summary>
		/// <param name="inCase"></param>
		/// <param name="members"></param>
		/// <returns></returns>
		private int GetNumberOfShrinkageLoadsForLC (Composite_Children.LoadingCase inCase, ref Meshed_Data_Structure.Member[] members)
		{
			// Counts shrinkage bar loads with the same half-open range test used when the
			// SHRINKAGE block is written, keeping the MEMBER_LOAD count and the written lines
			// equal.
			int returnedNo = 0;
			int noShrinkages = inCase.Shrinkage.NumberOfChildren;
			for (int k = 0; k < noShrinkages; k++)
			{
				Leaf_Children.Shrinkage currentShrinkage = (Leaf_Children.Shrinkage)inCase.Shrinkage[k];
				for (int i = 0; i < members.Length; i++)
				{
					double currentShrinkageFirstX = currentShrinkage.Position.X;
					double currentShrinkageSecondX = currentShrinkage.Position.X + currentShrinkage.Length;
					if ((currentShrinkageFirstX <= members[i].StartNode.Coordinate && 
						currentShrinkageSecondX > members[i].StartNode.Coordinate) ||
						(currentShrinkageFirstX <= members[i].EndNode.Coordinate &&
						currentShrinkageSecondX > members[i].EndNode.Coordinate))
					{
						returnedNo += 1;
					}
				}
			}
			return returnedNo;
		}

		/// <summary>
		/// Returns number of +ve and -ve Moments within the start and end nodes of the members
		/// </summary>
		/// <param name="inCaseIndex"></param>
		/// <param name="members"></param>
		/// <returns></returns>
		private int GetNumberOfMomentZLoadsForLC (int inCaseIndex, ref Meshed_Data_Structure.Member[] members)
		{
			// Counts z-moments whose 0-based case index matches, visiting every member's start
			// node and then the last member's end node, the same nodes the JOINT_LOAD writer
			// visits. It reads the last member directly, so members must not be empty.
			int totalNoOfMomentZLoadsForLC = 0;

			for (int memberIndex = 0; memberIndex < members.Length; memberIndex++)
			{
				for (int ZMomentIndex = 0; ZMomentIndex < members[memberIndex].StartNode.ZMoments.Count; ZMomentIndex++)
				{
					if ( ((Meshed_Data_Structure.MZ)members[memberIndex].StartNode.ZMoments[ZMomentIndex]).LoadingCase == inCaseIndex )
					{
						totalNoOfMomentZLoadsForLC++;
					}
				}
			}
			for (int ZMomentIndex = 0; ZMomentIndex < members[members.Length - 1].EndNode.ZMoments.Count; ZMomentIndex++)
			{
				if ( ((Meshed_Data_Structure.MZ)members[members.Length - 1].EndNode.ZMoments[ZMomentIndex]).LoadingCase == inCaseIndex )
				{
					totalNoOfMomentZLoadsForLC++;
				}
			}
			return totalNoOfMomentZLoadsForLC;
		}

		/// <summary>
		/// Returns number of concentraed loads within the start and end nodes of the members
		/// </summary>
		/// <param name="inCaseIndex"></param>
		/// <param name="members"></param>
		/// <returns></returns>
		private int GetNumberOfConcentratedJointLoadsForLC (int inCaseIndex, ref Meshed_Data_Structure.Member[] members)
		{
			// Counts concentrated joint loads for the case over the same nodes the JOINT_LOAD
			// writer visits: each member's start node plus the last member's end node.
			int totalNoOfConLoadsForLC = 0;

			for (int memberIndex = 0; memberIndex < members.Length; memberIndex++)
			{
				for (int conLoadIndex = 0; conLoadIndex < members[memberIndex].StartNode.ConcentratedLoads.Count; conLoadIndex++)
				{
					if ( ((Meshed_Data_Structure.CL)members[memberIndex].StartNode.ConcentratedLoads[conLoadIndex]).LoadingCase == inCaseIndex )
					{
						totalNoOfConLoadsForLC++;
					}
				}
			}
			for (int conLoadIndex = 0; conLoadIndex < members[members.Length - 1].EndNode.ConcentratedLoads.Count; conLoadIndex++)
			{
				if ( ((Meshed_Data_Structure.CL)members[members.Length - 1].EndNode.ConcentratedLoads[conLoadIndex]).LoadingCase == inCaseIndex )
				{
					totalNoOfConLoadsForLC++;
				}
			}
			return totalNoOfConLoadsForLC;
		}
		#endregion Write Differnet Segments
	}
}
