using System;
using EC4_Beam.Construction_Data_Structure;
using Global_Classes;
using System.Collections;
using EC4_Beam.Meshed_Data_Structure;
using EC4.BaseTypes;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Construction_Data_Structure.Section;

namespace EC4_Beam.Operation_Objects
{
	/// <summary>
	/// The opening generator procudes the openings that yield the lateral restrains for the analysis model
	/// </summary>
	public class OpeningGenerator : OperationBase
	{

		Construction r_Construction=null;

		public OpeningGenerator(Construction inC)
		{
			r_Construction = inC;
		}

		/// <summary>
		/// This functions creates the openings of the structure for the mixed phase. The temporary supports
		/// are above the openings and therefore the openings are created at the positions of the permanent supports
		/// and the ends of the beam (provolo). Peckarevic 1989 supports this assumption.
		/// </summary>
		public Opening[] GenerateMixedPhaseOpenings( bool IncludeProvolo )
		{
			double tempsupportposition = 0.0d;
			ArrayList SupportPositions = new ArrayList();

			//Find the openings that are produced by the permanent supports
			for(int j = 0; j < r_Construction.ActiveBeam.BeamSupports.NumberOfChildren; j++)
			{
				tempsupportposition = r_Construction.ActiveBeam.BeamSupports[j].Position.X;

				//Temp supports always are above permanent ones so for the mixed phase we do not take into account the temporary.
				SupportPositions.Add( tempsupportposition );
			}

			return GenerateOpenings( SupportPositions, IncludeProvolo );
		}

		/// <summary>
		/// Same as before but it includes the analysis for the temp openings too.
		/// </summary>
		public Opening[] GenerateConstructionPhaseOpenings( bool IncludeProvolo )
		{
			double tempsupportposition = 0.0d;
			ArrayList SupportPositions = new ArrayList();

			//Find the openings that are produced by the permanent supports
			for(int j = 0; j < r_Construction.ActiveBeam.BeamSupports.NumberOfChildren; j++)
			{
				tempsupportposition = r_Construction.ActiveBeam.BeamSupports[j].Position.X;

				SupportPositions.Add( tempsupportposition );
			}

			//Now sort it for later use
			SupportPositions.Sort();

			//Find the openings that are produced by the temporary supports
			for(int j = 0; j < r_Construction.ActiveBeam.BeamTempSupports.NumberOfChildren; j++)
			{
				tempsupportposition = r_Construction.ActiveBeam.BeamTempSupports[j].Position.X;

				if( !SupportPositions.Contains( tempsupportposition ) )
				{
					SupportPositions.Add( tempsupportposition );
				}
			}

			return GenerateOpenings( SupportPositions, IncludeProvolo );
		}


		/// <summary>
		/// Each pair of adjacent sorted positions becomes one opening. n distinct positions give
		/// n−1 openings, so a single position gives none, and an empty list would ask for a
		/// negative array size.
		/// </summary>
		private Opening[] GenerateOpenings( ArrayList SupportPositions, bool IncludeProvolo )
		{
			bool startsprovolo = false;
			bool endsprovolo = false;

			if( IncludeProvolo )
			{
				//Only add the provolos if they do not match any permanent support or temporary support
				if( !SupportPositions.Contains(0.0d) )
				{
					SupportPositions.Add(0.0d);
					startsprovolo = true;
				}

				if( !SupportPositions.Contains(r_Construction.ActiveBeam.GetLength()) )
				{
					SupportPositions.Add(r_Construction.ActiveBeam.GetLength());
					endsprovolo = true;
				}
			}

			//Sort it for end nodes of all openings
			SupportPositions.Sort();

			//Create the openings that correspond to the positions in the Zpositions array
			Opening[] openings = new Opening[SupportPositions.Count-1];

			SectionRegion source=null;

			//Create the openings and mark true only the provolo for now
			for(int i = 0; i < openings.Length; i++)
			{
				openings[i] = new Opening();
				openings[i].StartPosition = (double) SupportPositions[i];
				openings[i].EndPosition = (double) SupportPositions[i+1];
				openings[i].IsContinuous = false;
				openings[i].Section_ID = "-1";
				openings[i].IsProvolo = false;

				// With a single opening both checks apply, so the start and the end
				// cantilever can be flagged.
				if(i == 0)
				{
					if(startsprovolo)
						openings[i].IsProvolo = true;
				}
				if(i == openings.Length-1)
				{
					if(endsprovolo)
						openings[i].IsProvolo = true;
				}

			}//Open openings

			//For each of the openings examine the section continuity along the beam
			for( int i = 0; i < openings.Length; i++ )
			{
				// The first region that overlaps the opening decides the result, because every
				// path ends in a break. A region that does not match within tolerance and is not
				// contained leaves the opening non-continuous.
				for(int j = 0; j < r_Construction.ActiveBeam.SectionRegions.NumberOfChildren; j++ )
				{
					source = (SectionRegion) r_Construction.ActiveBeam.SectionRegions[j];

					//The condition says that at least there must be the same section id incorporated in the opening
					//plus if the section is truly variable (no type value) then make it as non-persistent
					if( source.Position.X >= openings[i].StartPosition && source.Position.X <= openings[i].EndPosition
						|| openings[i].StartPosition >= source.Position.X && openings[i].EndPosition <= source.Position.X + source.Length )
					{
						//and that is within tolerance (extreme for the user to notice any error) when further examined.
						//For example an opening is within a section that spans from position 0-1 but the opening has beam ends
						//that are outside the tolerance from the respective SectionRegion because of an invalid support distribution
						//ergo the opening is not continous.
						//No auto adjusting of this error will be supported ever.(its too many for code)
						if( CCS_Math.CompareDouble(openings[i].StartPosition, source.Position.X, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) != COMPARISON.EQUAL ||
							CCS_Math.CompareDouble(openings[i].EndPosition, source.Position.X+source.Length, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) != COMPARISON.EQUAL ) 
						{
							if( !(openings[i].StartPosition >= source.Position.X && openings[i].EndPosition <= source.Position.X + source.Length) )
							{
								//Trust the previous evaluation if the section region is a contained in the opening. For example
								//a region from 0-2, and an opening from 0.5-1.5 then although the analysis diagnosed a discrepancy
								//the section id is valid.

								break;
							}
						}

						// Variable sections count as continuous only for HEB profiles. Otherwise
						// the opening keeps Section_ID "-1".
						if( ((SectionType) r_Construction.Sections[source.Section_ID]).IsVariable && ((SectionType)r_Construction.Sections[source.Section_ID]).Type != SECTION_TYPE.STANDARD )
							break;

						openings[i].IsContinuous = true;
						openings[i].Section_ID = source.Section_ID;

						break;
					}
				}
			}

			return openings;

		}

	}
}
