/*
 * Builds the meshed analysis model of the construction's active beam: node positions, members
 * between them, the sections those members refer to, and stiffener panels. GenerateMembers gathers
 * sorted, distinct positions from supports, section and connector region bounds, concentrated
 * loads, Z moments, stiffeners and, when its flag is set, temporary supports. It cuts the beam
 * into members between consecutive positions and fills each with supports, a section index, loads
 * and connector flags. It then merges members shorter than MinMemberLength and halves members
 * longer than MaxMemberLength. It needs the array from GenerateSections, because members store an
 * index into it; GetNodesFromMemberArray and GeneratePanels then read the member chain back as
 * coordinates and panels.
 */
using System;
using System.Collections;
using Global_Classes;
using EC4;
using EC4.BaseTypes;
using Leaf_Children = EC4_Beam.Construction_Data_Structure.Leaf_Children;

namespace EC4_Beam.Kernel_Internals
{
	public class Mesher
	{
		/// <summary>
		/// The construction whose ActiveBeam every generator reads; assigning RConstruction makes
		/// later calls work on the new construction.
		/// </summary>
		private EC4_Beam.Construction_Data_Structure.Construction r_Construction;
		/// <summary>
		/// Used only by GenerateSections, to look up fy for standard profiles.
		/// </summary>
		private Global_Classes.Database_Access.DatabaseFacade r_DatabaseFacade;
		#region Properties & Indexers

		/// <summary>
		/// Write-only, so the same Mesher can be pointed at another construction without being
		/// rebuilt.
		/// </summary>
		public EC4_Beam.Construction_Data_Structure.Construction RConstruction
		{
			set { this.r_Construction = value; }
		}

		#endregion
		#region Constructors

		public Mesher(EC4_Beam.Construction_Data_Structure.Construction rConstruction, Global_Classes.Database_Access.DatabaseFacade inDatabaseFacade)
		{
			r_Construction = rConstruction;
			r_DatabaseFacade = inDatabaseFacade;
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Reads a member chain back as coordinates: the start of each member, then the end of the
		/// last one, so n members give n + 1 values. The members must be contiguous and in order,
		/// as GenerateMembers returns them, and an empty array throws at the final index. Example:
		/// members [0,2], [2,3.5] and [3.5,6] give {0, 2, 3.5, 6}.
		/// </summary>
		public Double[] GetNodesFromMemberArray(ref EC4_Beam.Meshed_Data_Structure.Member[] members)
		{
			Double[] nodes = new Double[members.Length + 1];

			for(int memberIndex = 0;memberIndex < members.Length;memberIndex ++) 
			{
				nodes[memberIndex] = ((EC4_Beam.Meshed_Data_Structure.Member) members[memberIndex]).StartNode.Coordinate;
			}

			nodes[members.Length] = ((EC4_Beam.Meshed_Data_Structure.Member) members[members.Length - 1]).EndNode.Coordinate;

			return nodes;
		}

		/// <summary>
		/// Groups sorted node coordinates into panels bounded by stiffeners. A node lies on a
		/// stiffener when it is within half of MinMemberLength of the stiffener's position. For
		/// example, with MinMemberLength 0.2, a node at 1.05 lies on a stiffener at 1.0 because
		/// 0.05 ≤ 0.1. EndNode is stored as the array index plus one, so the last node gives
		/// nodes.Length.
		/// </summary>
		public EC4_Beam.Meshed_Data_Structure.Panel[] GeneratePanels(ref Double[] nodes)
		{
			double minMember = r_Construction.ActiveBeam.MinMemberLength;
			double maxMember = r_Construction.ActiveBeam.MaxMemberLength;
			int numberOfStiffeners = (r_Construction.ActiveBeam.Stiffeners.StiffenerTable.Rows.Count);
	
			ArrayList stiffenerPositions = new ArrayList();
			ArrayList panels = new ArrayList();
			string XPosition = "Position";

			int i;
			for(i = 0;i < numberOfStiffeners;i++) 
			{
				// The cast unboxes the cell, so the Position column must hold doubles or an
				// InvalidCastException is thrown.
				stiffenerPositions.Add((double) ((r_Construction.ActiveBeam.Stiffeners.StiffenerTable.Rows[i])[XPosition]));
			}
	
			// With no stiffeners, 0 and the beam length become the only bounds, so the panel
			// search below still has a start and an end to match.
			if (stiffenerPositions.Count == 0)
			{
				stiffenerPositions.Add(0.0);
				stiffenerPositions.Add(r_Construction.ActiveBeam.GetLength());
			}

			// Sorting puts the stiffeners in order along the beam, which the index-based searches
			// below depend on.
			stiffenerPositions.Sort();

			// A leading panel is added only when the first node does not coincide with the first
			// stiffener, so that it covers the stretch of beam before that stiffener. This test
			// uses CompareDouble, while the node searches use the half-minimum-length tolerance.
			if (stiffenerPositions.Count > 0 && VELRANEX_Math.CompareDouble(nodes[0], (double)stiffenerPositions[0], DERIVATIVE_PHYSICAL_UNITS.ULENGTH) != COMPARISON.EQUAL)
			{
				Meshed_Data_Structure.Panel panel = new Meshed_Data_Structure.Panel(1, 2, false, true);
				
				// A rib at the end of the panel exists whenever at least one stiffener position
				// is known. Otherwise the panel runs to the last node.
				if (0 < stiffenerPositions.Count)
				{
					panel.HasEndRib = true;
					int nodeIndex = 0;
					bool found = false; 

					// Looks for the first node after node 0 that lies on any stiffener; that node
					// closes the leading panel. If no node matches, nodeIndex stays 0 and EndNode
					// becomes 1.
					for(int j = 1;j < nodes.Length;j++)
					{
						for(int k = 0;k < stiffenerPositions.Count;k ++)
						{
							if (System.Math.Abs(nodes[j] - ((double)stiffenerPositions[k])) <= minMember/2)
							{
								nodeIndex = j;
								found = true;
								break;
							}
						}
							
						if (found)
						{
							break;
						}
					}

					panel.EndNode = nodeIndex + 1; 
				}
				else
				{
					panel.EndNode = nodes.Length;
				}

				panels.Add(panel);
			}

			// Every node except the last that lies on a stiffener opens a panel. The break after
			// the panel is added keeps this to one panel per node, even when several stiffeners
			// fall within the tolerance.
			for(i = 0;i < nodes.Length - 1;i ++) 
			{
				for(int j = 0;j < stiffenerPositions.Count;j ++) 
				{
					if (System.Math.Abs(nodes[i] - ((double) stiffenerPositions[j])) <= minMember/2)
					{
						Meshed_Data_Structure.Panel panel = new Meshed_Data_Structure.Panel(i + 1, 0, true, false);
						
						// A panel opened at a stiffener other than the last is closed at the next
						// node, from i + 1 on, that lies on a stiffener with index j or higher.
						// After the last stiffener, the panel runs to the final node.
						if (j < stiffenerPositions.Count - 1)
						{
							panel.HasEndRib = true;
							int nodeIndex = 0;
							bool found = false; 

							for(int k = i+1;k < nodes.Length;k++)
							{
								for(int l = j;l < stiffenerPositions.Count;l ++)
								{
									if (System.Math.Abs(nodes[k] - ((double)stiffenerPositions[l])) <= minMember/2)
									{
										nodeIndex = k;
										found = true;
										break;
									}
								}
							
								if (found)
								{
									break;
								}
							}

							panel.EndNode = nodeIndex + 1; 
						}
						else
						{
							panel.EndNode = nodes.Length;
						} 

						panels.Add(panel);
						break;
					}
				}
			}

			// Copies the panels to a typed array in insertion order, so they come out ordered by
			// their opening node.
			Meshed_Data_Structure.Panel[] panelArray = new EC4_Beam.Meshed_Data_Structure.Panel[panels.Count];

			for(int i_panels = 0;i_panels < panels.Count;i_panels ++) 
			{
				panelArray[i_panels] = (EC4_Beam.Meshed_Data_Structure.Panel) panels[i_panels];
			}

			return panelArray;
		}

		/// <summary>
		/// Builds one meshed section for each section type that at least one section region of the
		/// active beam refers to, in the order the Sections values collection yields them. Name
		/// carries the section ID, which PopulateMember later matches against a region's Section_ID
		/// to find the array index it stores on a member.
		/// </summary>
		public EC4_Beam.Meshed_Data_Structure.Section[] GenerateSections()
		{
			ICollection sects = r_Construction.Sections.Values;
			ArrayList sections = new ArrayList(sects);
			EC4_Beam.Construction_Data_Structure.Section.SectionType sect = null;
			EC4_Beam.Meshed_Data_Structure.Section s;
			ArrayList actualSections = new ArrayList();
			
			bool hasChar = false;

			for(int i = 0;i < sections.Count;i ++)
			{
				hasChar = false;
				
				int count = r_Construction.ActiveBeam.SectionRegions.NumberOfChildren;
				// Every region is checked, and hasChar ends true if any region uses this section
				// type.
				for(int j = 0;j < count;j ++)
				{
					if 	(((EC4_Beam.Construction_Data_Structure.Section.SectionType) sections[i]).ID == ((EC4_Beam.Construction_Data_Structure.Leaf_Children.SectionRegion) r_Construction.ActiveBeam.SectionRegions[j]).Section_ID)
					{
						hasChar = true;
					}
				}

				if (hasChar)
				{
					sect = (EC4_Beam.Construction_Data_Structure.Section.SectionType) sections[i];
				
					// Fields come from ProfileStart, then a second set from ProfileEnd, and the
					// rest are fixed at zero or 1.0. e starts at zero and is overwritten below for
					// iron-sheet and prefabricated-base construction.
					s = new EC4_Beam.Meshed_Data_Structure.Section();
					s.Name = sect.ID;
					s.H = sect.ProfileStart.H;
					s.r = sect.ProfileStart.tl;
					s.t = sect.ProfileStart.tu;
					s.e = 0;
					s.As1 = sect.ArmatureAs1;
					s.As2 = sect.ArmatureAs2;
					s.a = sect.ProfileStart.tw;
					s.w = sect.ProfileStart.bl;
					s.d = sect.ProfileStart.bu;
					// The concrete width is the sum of the beam's Concretebe1 and Concretebe2, so
					// every section gets the same value.
					s.b = r_Construction.ActiveBeam.Concretebe1 + r_Construction.ActiveBeam.Concretebe2;
					s.e1 = sect.Armature1Pos;
					s.e2 = sect.Armature2Pos;
					s.r2 = sect.ProfileEnd.tl;
					s.t2 = sect.ProfileEnd.tu;
					s.r3 = 0;
					s.t3 = 0;
					s.H2 = sect.ProfileEnd.H;
					s.H3 = 0;
					s.a2 = sect.ProfileEnd.tw;
					s.a3 = 0;
					s.Inter_H = 0;
					s.Inter_r = 0;
					s.Inter_t = 0;
					s.Inter_a = 0;
					s.Shearing_Factor = 1.0;
					s.isVariable = sect.IsVariable;
					s.HaveCOnSides = sect.HaveConcreteOnSides;
					s.COnSidesWidth = sect.ConcreteOnSidesWidth;
					s.FireResistant = sect.FireResistant;
					s.PaintProtection = sect.PaintProtection;
					s.lp = sect.lp;
					s.dp = sect.dp;
					s.cp = sect.cp;
					s.pp = sect.pp;

					// Area, inertias, centre of gravity, H_Pure and m0 are filled only for
					// standard profiles, from the start profile. The explicit cast throws an
					// InvalidCastException if a STANDARD section's ProfileStart is not a
					// SectionProfileFromDB.
					if (sect.Type == SECTION_TYPE.STANDARD)
					{
						s.Section_Type = SECTION_TYPE.STANDARD;
						s.Area = ((EC4_Beam.Construction_Data_Structure.Section.SectionProfileFromDB)sect.ProfileStart).Area;
						s.I_y = ((EC4_Beam.Construction_Data_Structure.Section.SectionProfileFromDB)sect.ProfileStart).I_y;
						s.I_z = ((EC4_Beam.Construction_Data_Structure.Section.SectionProfileFromDB)sect.ProfileStart).I_z;
						s.Centre_Of_Gravity = ((EC4_Beam.Construction_Data_Structure.Section.SectionProfileFromDB)sect.ProfileStart).CentreOfGravity;
						s.H_Pure = ((EC4_Beam.Construction_Data_Structure.Section.SectionProfileFromDB)sect.ProfileStart).H_Pure;
						// The plastic moment is W_pl_y multiplied by fy. Here fy is looked up for
						// the steel grade and the largest of the web and flange thicknesses.
						double fy = r_DatabaseFacade.GetSteel_fy(r_Construction.ActiveBeam.Materials.SectionSteelGrade, Math.Max(sect.ProfileStart.tw, Math.Max(sect.ProfileStart.tu, sect.ProfileStart.tl)));
						s.m0 = ((EC4_Beam.Construction_Data_Structure.Section.SectionProfileFromDB)sect.ProfileStart).W_pl_y * fy;
					}
					else
					{
						s.Section_Type = SECTION_TYPE.WELDED;
					}

					s.ConstructionMethod = sect.ConcreteConstructionMethod;

					// The construction method decides c, e and n. For example, with an iron sheet,
					// a ConcreteHeight of 0.12 and an ISheet_H of 0.05 give c = 0.07 and e = 0.05.
					if (sect.ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET)
					{	
						s.IronSheetOrientation = sect.IronSheetOrientation;
						s.c = sect.ConcreteHeight - sect.ISheet_H;
						s.e = sect.ISheet_H;

						if (sect.IronSheetOrientation == ORIENTATION.LONGITUDINAL)
						{
							// Worked example: ISheet_tw 0.15, ISheet_bwe 0.10 and ISheet_H 0.05
							// give n = 0.05 / 0.10 = 0.5. Math.Abs keeps n non-negative whichever
							// width is larger, and an ISheet_H of zero gives Infinity or NaN under
							// double division.
							s.n = Math.Abs(sect.ISheet_tw - sect.ISheet_bwe) / (2.0 * sect.ISheet_H);
						}
						else
						{
							s.n = 0;
						}

						s.IronSheet_bwc = sect.ISheet_bwc;
						s.IronSheet_bwe = sect.ISheet_bwe;
						s.IronSheet_tw = sect.ISheet_tw;
					}
					else if (sect.ConcreteConstructionMethod == CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
					{
						s.c = sect.ConcreteHeight;
						s.e = sect.PrefabC_hp;
						s.n = 0;
					}
					else
					{
						// Other construction methods keep e at the zero set above and leave n
						// unassigned here.
						s.c = sect.ConcreteHeight;
					}

					actualSections.Add(s);
				}
			}

			// Copies the kept sections into a typed array, keeping their order, because members
			// refer to them by position.
			Meshed_Data_Structure.Section[] finalSections = new EC4_Beam.Meshed_Data_Structure.Section[actualSections.Count];

			for(int i = 0;i < actualSections.Count;i ++) 
			{
				finalSections[i] = (EC4_Beam.Meshed_Data_Structure.Section) actualSections[i];
			}

			return finalSections;
		}

		/// <summary>
		/// The flag decides two things: whether temporary supports add nodes and support data, and
		/// whether only loading cases applied before concrete are used. Merging runs before
		/// splitting, so no final member is longer than MaxMemberLength. A split half can still
		/// fall below MinMemberLength; for example, 2.1 with a maximum of 2 gives two members of
		/// 1.05.
		/// </summary>
		public EC4_Beam.Meshed_Data_Structure.Member[] GenerateMembers(ref EC4_Beam.Meshed_Data_Structure.Section[] sections, bool UseTempSupportsAndConstructionPhaseLCs)
		{
			double minLength = r_Construction.ActiveBeam.MinMemberLength;
			double maxLength = r_Construction.ActiveBeam.MaxMemberLength;

			ArrayList members = new ArrayList();
			// The positions come back sorted and without exact duplicates, and fewer than two
			// positions give no members.
			ArrayList nodes = GenerateAllNodes(UseTempSupportsAndConstructionPhaseLCs);
			// Computed once and passed to every PopulateMember call, which flags the nodes where a
			// connector region starts or ends.
			ArrayList connectorRegionNodes = GenerateConnectorRegionNodes();

			for(int i = 0;i < nodes.Count-1;i ++) 
			{
				EC4_Beam.Meshed_Data_Structure.Member member = new EC4_Beam.Meshed_Data_Structure.Member();
				member.StartNode.Coordinate = ((double) nodes[i]);
				member.EndNode.Coordinate = ((double) nodes[i+1]);
				PopulateMember(ref member, ref sections, ref connectorRegionNodes, UseTempSupportsAndConstructionPhaseLCs);
				members.Add(member);
			}

			MergeMembers(ref members, minLength);
			SplitMembers(ref members, maxLength);
			
			Meshed_Data_Structure.Member[] linearMembers = new EC4_Beam.Meshed_Data_Structure.Member[members.Count];
			
			for(int i = 0;i < members.Count;i ++) 
			{
				linearMembers[i] = (Meshed_Data_Structure.Member) members[i];
			}

			return linearMembers;
		}
		#endregion
		#region Private Methods

		/// <summary>
		/// Fills one newly built member from the construction: supports at its ends, its section
		/// index, concentrated loads and Z moments at its ends, and connector-region flags.
		/// Positions are matched with CompareDouble, except in the connector check, where
		/// ArrayList.Contains compares the boxed doubles exactly. Those values come from the same
		/// stored positions as the node coordinates.
		/// </summary>
		private void PopulateMember(ref Meshed_Data_Structure.Member inMember, ref Meshed_Data_Structure.Section[] sections, ref ArrayList connectorRegionNodes, bool OnlyConstPhaseLCsWTempSup)
		{
			int supportCount =  r_Construction.ActiveBeam.BeamTempSupports.NumberOfChildren;
			int supportCount2 = r_Construction.ActiveBeam.BeamSupports.NumberOfChildren;

			// The flags are reset first, so a node reports a support only if one is matched below.
			inMember.EndNode.HasSupport = false;
			inMember.StartNode.HasSupport = false;

			// Temporary supports are applied before permanent ones, so at a shared position the
			// permanent support's data overwrite the temporary one's. The else-if lets a single
			// support set at most one end, and the start node is tried first.
			if (OnlyConstPhaseLCsWTempSup == true)
			{
				for(int i = 0;i < supportCount;i ++) 
				{
					if (VELRANEX_Math.CompareDouble(inMember.StartNode.Coordinate, 
						((Leaf_Children.TemporarySupport) r_Construction.ActiveBeam.BeamTempSupports[i]).Position.X, 
						DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL)
					{
						inMember.StartNode.HasSupport = true;
						inMember.StartNode.Support_Dx = ((Leaf_Children.TemporarySupport) r_Construction.ActiveBeam.BeamTempSupports[i]).Dx;
						inMember.StartNode.Support_Dy = ((Leaf_Children.TemporarySupport) r_Construction.ActiveBeam.BeamTempSupports[i]).Dy;
						inMember.StartNode.Support_Rz = ((Leaf_Children.TemporarySupport) r_Construction.ActiveBeam.BeamTempSupports[i]).Rz;
						inMember.StartNode.Support_Name = ((Leaf_Children.TemporarySupport) r_Construction.ActiveBeam.BeamTempSupports[i]).Name;
					}
					else if (VELRANEX_Math.CompareDouble(inMember.EndNode.Coordinate, 
						((Leaf_Children.TemporarySupport) r_Construction.ActiveBeam.BeamTempSupports[i]).Position.X, 
						DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL)
					{
						inMember.EndNode.HasSupport = true;
						inMember.EndNode.Support_Dx = ((Leaf_Children.TemporarySupport) r_Construction.ActiveBeam.BeamTempSupports[i]).Dx;
						inMember.EndNode.Support_Dy = ((Leaf_Children.TemporarySupport) r_Construction.ActiveBeam.BeamTempSupports[i]).Dy;
						inMember.EndNode.Support_Rz = ((Leaf_Children.TemporarySupport) r_Construction.ActiveBeam.BeamTempSupports[i]).Rz;
						inMember.EndNode.Support_Name = ((Leaf_Children.TemporarySupport) r_Construction.ActiveBeam.BeamTempSupports[i]).Name;
					}
				}
			}

			for(int i = 0;i < supportCount2;i ++) 
			{
				if (VELRANEX_Math.CompareDouble(inMember.StartNode.Coordinate, 
					((Leaf_Children.Support) r_Construction.ActiveBeam.BeamSupports[i]).Position.X, 
					DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL)
				{
					inMember.StartNode.HasSupport = true;
					inMember.StartNode.Support_Dx = ((Leaf_Children.Support) r_Construction.ActiveBeam.BeamSupports[i]).Dx;
					inMember.StartNode.Support_Dy = ((Leaf_Children.Support) r_Construction.ActiveBeam.BeamSupports[i]).Dy;
					inMember.StartNode.Support_Rz = ((Leaf_Children.Support) r_Construction.ActiveBeam.BeamSupports[i]).Rz;
					inMember.StartNode.Support_Name = ((Leaf_Children.Support) r_Construction.ActiveBeam.BeamSupports[i]).Name;
				}
				else if (VELRANEX_Math.CompareDouble(inMember.EndNode.Coordinate, 
					((Leaf_Children.Support) r_Construction.ActiveBeam.BeamSupports[i]).Position.X, 
					DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL)
				{
					inMember.EndNode.HasSupport = true;
					inMember.EndNode.Support_Dx = ((Leaf_Children.Support) r_Construction.ActiveBeam.BeamSupports[i]).Dx;
					inMember.EndNode.Support_Dy = ((Leaf_Children.Support) r_Construction.ActiveBeam.BeamSupports[i]).Dy;
					inMember.EndNode.Support_Rz = ((Leaf_Children.Support) r_Construction.ActiveBeam.BeamSupports[i]).Rz;
					inMember.EndNode.Support_Name = ((Leaf_Children.Support) r_Construction.ActiveBeam.BeamSupports[i]).Name;
				}
			}

			int count = r_Construction.ActiveBeam.SectionRegions.NumberOfChildren;
			double startPos; 
			double endPos;
			int sectionIndex = -1;
			Leaf_Children.SectionRegion temp = null;

			for(int i = 0;i < count;i ++)
			{
				temp = (Leaf_Children.SectionRegion) r_Construction.ActiveBeam.SectionRegions[i];
				startPos = temp.Position.X;
				endPos = temp.Position.X + temp.Length;

				// The first region, in child order, that wholly contains the member decides its
				// section. sectionIndex stays -1 if that region's Section_ID matches no section
				// Name. When no region contains the member, Section is not assigned here.
				if (inMember.StartNode.Coordinate >= startPos && inMember.EndNode.Coordinate <= endPos)
				{
					for(int j = 0;j < sections.Length;j ++)
					{
						if (sections[j].Name == temp.Section_ID)
						{
							sectionIndex = j;
							break;
						}
					}

					inMember.Section = sectionIndex;
					break;
				}
			}

			int loadingCases = r_Construction.ActiveBeam.BeamLoadingCases.NumberOfChildren;
			int concentratedCount;
			int momentCount;

			bool UseLoadingCase = true;
			Leaf_Children.ConcentratedLoad tempConcentratedLoad = null;
			Leaf_Children.MomentZ tempZMomentLoad = null;

			// Each load keeps i, its loading case's index. With the flag set, only cases applied
			// before concrete are used; otherwise UseLoadingCase stays true for every case.
			for(int i = 0;i < loadingCases;i ++) 
			{
				if (OnlyConstPhaseLCsWTempSup == true)
				{
					UseLoadingCase = false;
					if (((Construction_Data_Structure.Composite_Children.LoadingCase) r_Construction.ActiveBeam.BeamLoadingCases[i]).LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
					{
						UseLoadingCase = true;
					}
				}

				if (UseLoadingCase == true)
				{
					concentratedCount = ((Construction_Data_Structure.Composite_Children.LoadingCase) r_Construction.ActiveBeam.BeamLoadingCases[i]).Concentrated.NumberOfChildren;

					#region Concentrated Load 

					for(int j = 0;j < concentratedCount;j ++) 
					{
						tempConcentratedLoad = (Leaf_Children.ConcentratedLoad) ((Construction_Data_Structure.Composite_Children.LoadingCase) r_Construction.ActiveBeam.BeamLoadingCases[i]).Concentrated[j];

						// A load at a node's coordinate joins that node's list. The else-if sends
						// a load that matches both ends only to the start node, which can only
						// happen on a zero-length member.
						if (VELRANEX_Math.CompareDouble(inMember.StartNode.Coordinate, tempConcentratedLoad.Position.X, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL)
						{
							Meshed_Data_Structure.CL concentrated = new Meshed_Data_Structure.CL();

							concentrated.LoadingCase = i;
							concentrated.Value = tempConcentratedLoad.Intensity;
							concentrated.IsAutomatic = tempConcentratedLoad.IsAutomatic;

							inMember.StartNode.ConcentratedLoads.Add(concentrated);
						}
						else if (VELRANEX_Math.CompareDouble(inMember.EndNode.Coordinate, tempConcentratedLoad.Position.X, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL)
						{
							
							Meshed_Data_Structure.CL concentrated = new Meshed_Data_Structure.CL();

							concentrated.LoadingCase = i;
							concentrated.Value = tempConcentratedLoad.Intensity;

							concentrated.IsAutomatic = tempConcentratedLoad.IsAutomatic;

							inMember.EndNode.ConcentratedLoads.Add(concentrated);
						}
					}
					#endregion
					#region MomentZ
					momentCount = ((Construction_Data_Structure.Composite_Children.LoadingCase) r_Construction.ActiveBeam.BeamLoadingCases[i]).MomentZ.NumberOfChildren;

					for(int j = 0;j < momentCount;j ++) 
					{
						tempZMomentLoad = (Leaf_Children.MomentZ) ((Construction_Data_Structure.Composite_Children.LoadingCase) r_Construction.ActiveBeam.BeamLoadingCases[i]).MomentZ[j];

						if (VELRANEX_Math.CompareDouble(inMember.StartNode.Coordinate, tempZMomentLoad.Position.X, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL)
						{
							Meshed_Data_Structure.MZ zMoment = new Meshed_Data_Structure.MZ();

							zMoment.LoadingCase = i;
							zMoment.Value = tempZMomentLoad.Moment;

							inMember.StartNode.ZMoments.Add(zMoment);
						}
						else if (VELRANEX_Math.CompareDouble(inMember.EndNode.Coordinate, tempZMomentLoad.Position.X, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) == COMPARISON.EQUAL)
						{			
							Meshed_Data_Structure.MZ zMoment = new Meshed_Data_Structure.MZ();

							zMoment.LoadingCase = i;
							zMoment.Value = tempZMomentLoad.Moment;

							inMember.EndNode.ZMoments.Add(zMoment);
						}
					}
					#endregion
				}
			}

			// Marks the ends where a connector region starts, or where the last region ends, so
			// that ChooseWhichToDelete can prefer to keep those nodes.
			if (connectorRegionNodes.Contains(inMember.StartNode.Coordinate) == true)
			{
				inMember.StartNode.HasConnectorRegionChange = true;
			}

			if (connectorRegionNodes.Contains(inMember.EndNode.Coordinate) == true)
			{
				inMember.EndNode.HasConnectorRegionChange = true;
			}
		}

		/// <summary>
		/// Removes every member shorter than minMemberLength by folding it into a neighbour chosen
		/// by ChooseWhichToDelete. After a merge, i is decremented so that the member now at that
		/// index is checked again; each merge removes one member, so the loop ends. Example with a
		/// minimum of 0.1: [0,1], [1,1.05] and [1.05,3], with nothing special at 1 or 1.05, give
		/// NONE, and the first member becomes [0,1.05].
		/// </summary>
		private void MergeMembers(ref ArrayList members, double minMemberLength)
		{
			EC4_Beam.Meshed_Data_Structure.NODE_CHOICE choice = EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.NONE;

			for(int i = 0;i < members.Count;i ++) 
			{
				if (((EC4_Beam.Meshed_Data_Structure.Member) members[i]).Length < minMemberLength)
				{
					choice = ChooseWhichToDelete(ref members, i);
					MergeInternal(ref members, i, choice);
					i--;
				}
			}
		}

		/// <summary>
		/// Picks which end node of the short member at index is dropped: LEFT drops its start node,
		/// RIGHT its end node, and NONE is handled like LEFT by MergeInternal. Rules are tried in
		/// order and the first that fits wins. The beam's end and start nodes are kept first, then
		/// a support, then a section change, then loads or moments, then a connector-region change.
		/// A tie at every rule gives NONE.
		/// </summary>
		private EC4_Beam.Meshed_Data_Structure.NODE_CHOICE ChooseWhichToDelete(ref ArrayList members, int index)
		{
			EC4_Beam.Meshed_Data_Structure.Node startNode = ((EC4_Beam.Meshed_Data_Structure.Member) members[index]).StartNode;
			EC4_Beam.Meshed_Data_Structure.Node endNode = ((EC4_Beam.Meshed_Data_Structure.Member) members[index]).EndNode;
			
			#region starthopper
			// These two index tests come before the rest, so the section tests below can safely
			// read index - 1 and index + 1.
			if (index == members.Count - 1)
			{
				return EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.LEFT;
			}

			if (index == 0)
			{
				return EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.RIGHT;
			}

			if (startNode.HasSupport == true && endNode.HasSupport == false)
			{
				return EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.RIGHT;
			}

			if (startNode.HasSupport == false && endNode.HasSupport == true)
			{
				return EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.LEFT;
			}

			// Example: sections 2, 3 and 3 at index - 1, index and index + 1 place the change at
			// the start node. RIGHT then drops the end node, and the short member joins its right
			// neighbour, which has the same section.
			if (((EC4_Beam.Meshed_Data_Structure.Member) members[index - 1]).Section != ((EC4_Beam.Meshed_Data_Structure.Member) members[index]).Section && 
				((EC4_Beam.Meshed_Data_Structure.Member) members[index + 1]).Section == ((EC4_Beam.Meshed_Data_Structure.Member) members[index]).Section)
			{
				return EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.RIGHT;
			}

			if (((EC4_Beam.Meshed_Data_Structure.Member) members[index - 1]).Section == ((EC4_Beam.Meshed_Data_Structure.Member) members[index]).Section && 
				((EC4_Beam.Meshed_Data_Structure.Member) members[index + 1]).Section != ((EC4_Beam.Meshed_Data_Structure.Member) members[index]).Section)
			{
				return EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.LEFT;
			}

			bool startHasLoads = false;
			bool endHasLoads = false;

			if (startNode.ConcentratedLoads.Count > 0)
			{
				startHasLoads = true;
			}

			if (endNode.ConcentratedLoads.Count > 0)
			{
				endHasLoads = true;
			}
			
			if (startNode.ZMoments.Count > 0)
			{
				startHasLoads = true;
			}

			if (endNode.ZMoments.Count > 0)
			{
				endHasLoads = true;
			}

			if (startHasLoads == true && endHasLoads == false)
			{
				return EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.RIGHT;
			}
			else if (startHasLoads == false)
			{
				if (endHasLoads == true)
				{
					return EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.LEFT;
				}
			}

			if (startNode.HasConnectorRegionChange == true && endNode.HasConnectorRegionChange == false)
			{
				return EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.RIGHT;
			}
			
			if (startNode.HasConnectorRegionChange == false && endNode.HasConnectorRegionChange == true)
			{
				return EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.LEFT;
			}
			
			return EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.NONE;
			#endregion
		}

		/// <summary>
		/// For LEFT or NONE, the left neighbour extends to the short member's end. Its end node
		/// keeps the loads of the dropped node and adds those of the surviving end. It takes the
		/// surviving end's support and connector flag only where it has none, so a support at the
		/// dropped position moves to the kept coordinate.
		/// </summary>
		private void MergeInternal(ref ArrayList members, int index, EC4_Beam.Meshed_Data_Structure.NODE_CHOICE which)
		{
			EC4_Beam.Meshed_Data_Structure.Member leftM;
			EC4_Beam.Meshed_Data_Structure.Member rightM;
			EC4_Beam.Meshed_Data_Structure.Member currentM; 

			if (which == EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.LEFT || which == EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.NONE)
			{
				leftM = ((EC4_Beam.Meshed_Data_Structure.Member) members[index - 1]);
				currentM = ((EC4_Beam.Meshed_Data_Structure.Member) members[index]);

				leftM.EndNode.Coordinate = currentM.EndNode.Coordinate;
				leftM.EndNode.ConcentratedLoads.AddRange(currentM.EndNode.ConcentratedLoads);
				leftM.EndNode.ZMoments.AddRange(currentM.EndNode.ZMoments);

				if (leftM.EndNode.HasConnectorRegionChange == false && currentM.EndNode.HasConnectorRegionChange == true)
				{
					leftM.EndNode.HasConnectorRegionChange = currentM.EndNode.HasConnectorRegionChange;
				}

				if (leftM.EndNode.HasSupport == false && currentM.EndNode.HasSupport == true)
				{
					leftM.EndNode.HasSupport = currentM.EndNode.HasSupport;
					leftM.EndNode.Support_Name = currentM.EndNode.Support_Name;
					leftM.EndNode.Support_Dx = currentM.EndNode.Support_Dx;
					leftM.EndNode.Support_Dy = currentM.EndNode.Support_Dy;
					leftM.EndNode.Support_Rz = currentM.EndNode.Support_Rz;
				}

				// The right neighbour's start node becomes a copy of the merged node, so both
				// members agree on the shared node. Clearing the lists first stops loads from
				// being counted twice.
				if (index < members.Count - 1)
				{
					rightM = ((EC4_Beam.Meshed_Data_Structure.Member) members[index + 1]);
					rightM.StartNode.ConcentratedLoads.Clear();
					rightM.StartNode.ZMoments.Clear();
					rightM.StartNode.ConcentratedLoads.AddRange(leftM.EndNode.ConcentratedLoads);
					rightM.StartNode.ZMoments.AddRange(leftM.EndNode.ZMoments);
					rightM.StartNode.HasConnectorRegionChange = leftM.EndNode.HasConnectorRegionChange;
					rightM.StartNode.HasSupport = leftM.EndNode.HasSupport;
					rightM.StartNode.Support_Name = leftM.EndNode.Support_Name;
					rightM.StartNode.Support_Dx = leftM.EndNode.Support_Dx;
					rightM.StartNode.Support_Dy = leftM.EndNode.Support_Dy;
					rightM.StartNode.Support_Rz = leftM.EndNode.Support_Rz;
				}

				members.RemoveAt(index);
			}
			else 
			{
				// RIGHT mirrors the case above: the right neighbour's start moves back to the
				// short member's start. index + 1 exists because ChooseWhichToDelete returns LEFT
				// for the last member.
				currentM = ((EC4_Beam.Meshed_Data_Structure.Member) members[index]);
				rightM = ((EC4_Beam.Meshed_Data_Structure.Member) members[index + 1]);
				rightM.StartNode.Coordinate = currentM.StartNode.Coordinate;
				rightM.StartNode.ConcentratedLoads.AddRange(currentM.StartNode.ConcentratedLoads);
				rightM.StartNode.ZMoments.AddRange(currentM.StartNode.ZMoments);

				if (rightM.StartNode.HasConnectorRegionChange == false && currentM.StartNode.HasConnectorRegionChange == true)
				{
					rightM.StartNode.HasConnectorRegionChange = currentM.StartNode.HasConnectorRegionChange;
				}

				if (rightM.StartNode.HasSupport == false && currentM.StartNode.HasSupport == true)
				{
					rightM.StartNode.HasSupport = currentM.StartNode.HasSupport;
					rightM.StartNode.Support_Name = currentM.StartNode.Support_Name;
					rightM.StartNode.Support_Dx = currentM.StartNode.Support_Dx;
					rightM.StartNode.Support_Dy = currentM.StartNode.Support_Dy;
					rightM.StartNode.Support_Rz = currentM.StartNode.Support_Rz;
				}

				// The left neighbour's end node is overwritten with the merged node, so both
				// members agree on it.
				if (index > 0)
				{
					leftM = ((EC4_Beam.Meshed_Data_Structure.Member) members[index - 1]);
					leftM.EndNode.ConcentratedLoads.Clear();
					leftM.EndNode.ZMoments.Clear();
					leftM.EndNode.ConcentratedLoads.AddRange(rightM.StartNode.ConcentratedLoads);
					leftM.EndNode.ZMoments.AddRange(rightM.StartNode.ZMoments);
					leftM.EndNode.HasConnectorRegionChange = rightM.StartNode.HasConnectorRegionChange;
					leftM.EndNode.HasSupport = rightM.StartNode.HasSupport;
					leftM.EndNode.Support_Name = rightM.StartNode.Support_Name;
					leftM.EndNode.Support_Dx = rightM.StartNode.Support_Dx;
					leftM.EndNode.Support_Dy = rightM.StartNode.Support_Dy;
					leftM.EndNode.Support_Rz = rightM.StartNode.Support_Rz;
				}
				
				members.RemoveAt(index);		
			}
		}

		/// <summary>
		/// Halves every member longer than maxMemberLength at its midpoint until none is left over
		/// the limit. Example with a maximum of 2: [0,5] becomes [0,2.5] and [2.5,5], and each half
		/// splits again, giving four members of 1.25. The new midpoint node gets no loads, support
		/// or connector flag. The original end node's data move to the end of the new member.
		/// </summary>
		private void SplitMembers(ref ArrayList members, double maxMemberLength)
		{
			double newCoord = 0;
			EC4_Beam.Meshed_Data_Structure.Member member; 
			EC4_Beam.Meshed_Data_Structure.Member newMember; 

			for(int i = 0; i < members.Count; i++)
			{
				if (((EC4_Beam.Meshed_Data_Structure.Member) members[i]).Length > maxMemberLength)
				{
					member = ((EC4_Beam.Meshed_Data_Structure.Member) members[i]);
					newMember = new EC4_Beam.Meshed_Data_Structure.Member();
					newCoord = member.StartNode.Coordinate + (member.EndNode.Coordinate - member.StartNode.Coordinate)/2;
					
					// The new member is inserted right after the split one, so the list stays in
					// coordinate order.
					members.Insert(i + 1, newMember);

					newMember.Section = member.Section;

					newMember.EndNode.Coordinate = member.EndNode.Coordinate;

					newMember.EndNode.ConcentratedLoads.Clear();
					newMember.EndNode.ZMoments.Clear();
					
					newMember.EndNode.ConcentratedLoads.AddRange(member.EndNode.ConcentratedLoads);
					newMember.EndNode.ZMoments.AddRange(member.EndNode.ZMoments);
					
					newMember.EndNode.HasConnectorRegionChange = member.EndNode.HasConnectorRegionChange;
					newMember.EndNode.HasSupport = member.EndNode.HasSupport;
					newMember.EndNode.Support_Name = member.EndNode.Support_Name;
					newMember.EndNode.Support_Dx = member.EndNode.Support_Dx;
					newMember.EndNode.Support_Dy = member.EndNode.Support_Dy;
					newMember.EndNode.Support_Rz = member.EndNode.Support_Rz;

					member.EndNode.Coordinate = newCoord;
					newMember.StartNode.Coordinate = newCoord;
					
					member.EndNode.ConcentratedLoads.Clear();
					member.EndNode.ZMoments.Clear();
					
					newMember.StartNode.ConcentratedLoads.Clear();
					newMember.StartNode.ZMoments.Clear();

					newMember.StartNode.HasConnectorRegionChange = false;
					member.EndNode.HasConnectorRegionChange = false;
					
					newMember.StartNode.HasSupport = false;
					member.EndNode.HasSupport = false;

					// Rechecks the shortened first half; the second half is checked when the loop
					// reaches i + 1.
					i--;
				}
			}
		}

		/// <summary>
		/// Unites the positions from all generators into one sorted list. Duplicates are skipped
		/// with ArrayList.Contains, which compares boxed doubles exactly, so positions that differ
		/// only by rounding both stay and produce a very short member for MergeMembers. The flag
		/// adds temporary support positions and limits load positions to the loading cases applied
		/// before concrete.
		/// </summary>
		private ArrayList GenerateAllNodes(bool UseTempSupportsAndConstPhaseLCs)
		{
			ArrayList nodes = new ArrayList();
			ArrayList tempSupport;

			if (UseTempSupportsAndConstPhaseLCs == true)
			{
				tempSupport = GenerateTempSupportNodes();
			}
			else
			{
				tempSupport = new ArrayList();
			}

			ArrayList support  = GenerateSupportNodes();
            ArrayList sections = GenerateSectionRegionNodes();
			ArrayList concentratedLoads = GenerateConcentratedLoadNodes(UseTempSupportsAndConstPhaseLCs);
			ArrayList connectorRegions = GenerateConnectorRegionNodes();
			ArrayList momentZ = GenerateMomentZNodes(UseTempSupportsAndConstPhaseLCs);
			ArrayList stiffenerNodes = GenerateStiffenerNodes();

			Construction_Data_Structure.Composite_Children.Beam temp = r_Construction.ActiveBeam;

			// Support positions start the list; each later list is checked against what is already
			// there.
			nodes.AddRange(support);
			
			for(int i = 0;i < sections.Count;i ++)
			{
				if (!nodes.Contains(sections[i]))
				{
					nodes.Add(sections[i]);
				}
			}

			for(int i = 0;i < concentratedLoads.Count;i ++)
			{
				if (!nodes.Contains(concentratedLoads[i]))
				{
					nodes.Add(concentratedLoads[i]);
				}
			}

			for(int i = 0;i < connectorRegions.Count;i ++)
			{
				if (!nodes.Contains(connectorRegions[i]))
				{
					nodes.Add(connectorRegions[i]);
				}
			}

			for(int i = 0;i < momentZ.Count;i ++)
			{
				if (!nodes.Contains(momentZ[i]))
				{
					nodes.Add(momentZ[i]);
				}
			}

			for(int i = 0;i < stiffenerNodes.Count;i ++)
			{
				if (!nodes.Contains(stiffenerNodes[i]))
				{
					nodes.Add(stiffenerNodes[i]);
				}
			}

			if (UseTempSupportsAndConstPhaseLCs == true)
			{
				for(int i = 0;i < tempSupport.Count;i ++)
				{
					if (!nodes.Contains(tempSupport[i]))
					{
						nodes.Add(tempSupport[i]);
					}
				}
			}

			// The ascending sort lets GenerateMembers build members from consecutive entries.
			nodes.Sort();
			return nodes;
		}

		/// <summary>
		/// Stiffener positions in table row order, read from the Position column; the unboxing cast
		/// requires doubles.
		/// </summary>
		private ArrayList GenerateStiffenerNodes()
		{
			int rows = r_Construction.ActiveBeam.Stiffeners.StiffenerTable.Rows.Count;
			ArrayList nodes = new ArrayList(rows);

			for(int i = 0;i < rows;i ++) 
			{
				nodes.Add(((double) r_Construction.ActiveBeam.Stiffeners.StiffenerTable.Rows[i]["Position"]));
			}

			return nodes;
		}

		/// <summary>
		/// Collects the start of each region plus the end, Position.X + Length, of the region that
		/// is last in child order; no regions give an empty list. Regions [0,4] and [4,10], stored
		/// in that order, give 0, 4 and 10.
		/// </summary>
		private ArrayList GenerateSectionRegionNodes()
		{
			Construction_Data_Structure.Composite_Children.Beam inBeam = r_Construction.ActiveBeam;
			Construction_Data_Structure.Leaf_Children.SectionRegion sReg = null;
			ArrayList sections = new ArrayList();

			for(int i = 0;i < inBeam.SectionRegions.NumberOfChildren;i ++)
			{
				sReg = (Construction_Data_Structure.Leaf_Children.SectionRegion) inBeam.SectionRegions[i];
				sections.Add(sReg.Position.X);
			}

			if (sReg != null)
			{
				sections.Add(sReg.Position.X + sReg.Length);
			}

			sections.Sort();
			
			return sections;

		}

		/// <summary>
		/// Follows the same pattern as the section regions. GenerateMembers and GenerateAllNodes
		/// each call it, and PopulateMember uses the result to flag nodes.
		/// </summary>
		private ArrayList GenerateConnectorRegionNodes()
		{
			Construction_Data_Structure.Composite_Children.Beam inBeam = r_Construction.ActiveBeam;
			Construction_Data_Structure.Leaf_Children.ConnectorRegion sReg = null;
			ArrayList connectors = new ArrayList();

			for(int i = 0;i < inBeam.ConnectorRegions.NumberOfChildren;i ++)
			{
				sReg = (Construction_Data_Structure.Leaf_Children.ConnectorRegion) inBeam.ConnectorRegions[i];
				connectors.Add(sReg.Position.X);
			}

			if (sReg != null)
			{
				connectors.Add(sReg.Position.X + sReg.Length);
			}

			connectors.Sort();
			
			return connectors;

		}

		/// <summary>
		/// Positions of the permanent supports, sorted, without a duplicate check.
		/// </summary>
		private ArrayList GenerateSupportNodes()
		{
			Construction_Data_Structure.Composite_Children.Beam inBeam = r_Construction.ActiveBeam;

			ArrayList supports = new ArrayList();

			for(int i = 0;i < inBeam.BeamSupports.NumberOfChildren;i ++)
			{
				supports.Add(((Construction_Data_Structure.Leaf_Children.Support) inBeam.BeamSupports[i]).Position.X);
			}

			supports.Sort();
			
			return supports;
		}

		/// <summary>
		/// Positions of the temporary supports, sorted; only GenerateAllNodes uses this, and only
		/// when its flag is set.
		/// </summary>
		private ArrayList GenerateTempSupportNodes()
		{
			Construction_Data_Structure.Composite_Children.Beam inBeam = r_Construction.ActiveBeam;

			ArrayList supports = new ArrayList();

			for(int i = 0;i < inBeam.BeamTempSupports.NumberOfChildren;i ++)
			{
				supports.Add(((Construction_Data_Structure.Leaf_Children.TemporarySupport) inBeam.BeamTempSupports[i]).Position.X);
			}

			supports.Sort();
			
			return supports;
		}

		#region Loads

		/// <summary>
		/// Positions of concentrated loads over all loading cases, each position listed once. With
		/// the flag set, only cases applied before concrete count; without it, UseLoadingCase stays
		/// true, so every case counts.
		/// </summary>
		private ArrayList GenerateConcentratedLoadNodes(bool UseOnlyConstPhaseLCs)
		{
			Construction_Data_Structure.Composite_Children.Beam inBeam = r_Construction.ActiveBeam;

			ArrayList concentrated = new ArrayList();

			int forceCount;

			bool UseLoadingCase = true;

			for(int i = 0;i < inBeam.BeamLoadingCases.NumberOfChildren;i ++)
			{
				if (UseOnlyConstPhaseLCs == true)
				{
					UseLoadingCase = false;
					if (((Construction_Data_Structure.Composite_Children.LoadingCase) r_Construction.ActiveBeam.BeamLoadingCases[i]).LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
					{
						UseLoadingCase = true;
					}
				}
				if (UseLoadingCase == true)
				{
					forceCount = ((Construction_Data_Structure.Composite_Children.LoadingCase) inBeam.BeamLoadingCases[i]).Concentrated.NumberOfChildren;
					for(int j = 0;j < forceCount;j ++)
					{
						if (!concentrated.Contains(((Construction_Data_Structure.Composite_Children.LoadingCase) inBeam.BeamLoadingCases[i]).Concentrated[j].Position.X))
						{
							concentrated.Add(((Construction_Data_Structure.Composite_Children.LoadingCase) inBeam.BeamLoadingCases[i]).Concentrated[j].Position.X);
						}
					}
				}
			}
			concentrated.Sort();
			
			return concentrated;
		}

		/// <summary>
		/// Positions of Z moments, chosen by the same loading-case filter and duplicate check as
		/// the concentrated loads.
		/// </summary>
		private ArrayList GenerateMomentZNodes(bool UseOnlyConstPhaseLCs)
		{
			Construction_Data_Structure.Composite_Children.Beam inBeam = r_Construction.ActiveBeam;

			ArrayList momentZs = new ArrayList();

			int moments;

			bool UseLoadingCase = true;

			for(int i = 0;i < inBeam.BeamLoadingCases.NumberOfChildren;i ++)
			{
				if (UseOnlyConstPhaseLCs == true)
				{
					UseLoadingCase = false;
					if (((Construction_Data_Structure.Composite_Children.LoadingCase) r_Construction.ActiveBeam.BeamLoadingCases[i]).LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
					{
						UseLoadingCase = true;
					}
				}

				if (UseLoadingCase == true)
				{
					moments = ((Construction_Data_Structure.Composite_Children.LoadingCase) inBeam.BeamLoadingCases[i]).MomentZ.NumberOfChildren;
					for(int j = 0;j < moments;j ++)
					{
						if (!momentZs.Contains(((Construction_Data_Structure.Composite_Children.LoadingCase) inBeam.BeamLoadingCases[i]).MomentZ[j].Position.X))
						{
							momentZs.Add(((Construction_Data_Structure.Composite_Children.LoadingCase) inBeam.BeamLoadingCases[i]).MomentZ[j].Position.X);
						}
					}
				}
			}
			momentZs.Sort();
			
			return momentZs;
		}

		#endregion
		#endregion
	}
}
