/*
 * Builds the analysis data for one composite beam and answers queries about it. The constructor
 * loads the beam's slab regions from a StructuralInfoProvider, then builds the support list, then
 * splits the beam into cracked and uncracked stretches around supports; that last step reads the
 * support list, so the order matters. Later queries reuse the stored slab regions and support
 * list. They check whether the beam can be run, derive effective widths from side intersections,
 * merge the two slab sections on either side into one runnable section, pick governing materials
 * and slab or roof categories, and return section properties along the beam.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BasicEnums;
using BasicOperations;
using BuildingApp;
using BuildingApp.BuildingStruct.Section.SteelProfiles;
using BuildingGeometry;
using BuildingKernel;
using BuildingMath;
using static BuildingMath.Geometry;
using BuildingMath.Math;
using BuildingMath.Math.Geometry3D;
using BuildingStruct;
using BuildingStruct.Material;
using BuildingStruct.Section;
using BuildingShell.Classes;
using BuildingShell.Operations;
using BuildingShell.Run;
using BuildingShell.Selection;

namespace BuildingShell.Elements
{
	public class CompositeBeamManager : BuildingShell.Classes.IBeamManager
	{
		private BuildingApp.Construction m_con;
		private BuildingStruct.CompositeBeam m_beam;
		/// <summary>
		/// One inner list per block of slab regions along the beam, decks included; the index
		/// parameters used below select a block from here.
		/// </summary>
		private IList<IList<SlabRegion>> total_fullslabList;
		/// <summary>
		/// Slab regions on the beam without decks; most queries (materials, validity, effective
		/// widths) work from this list.
		/// </summary>
		private IList<SlabRegion> slabList;
		/// <summary>
		/// Supports ordered by distance from the beam's start node; filled by makeBeamSupportsList.
		/// </summary>
		private IList<SupportInfo> supportsList;
		private StructuralInfoProvider provider;
		private Global_Classes.Database_Access.DatabaseFacade ec4_data_base_facade;

		/// <summary>
		/// Incides for the Regions to be created for computing under crack test at the supports using the 15% law.
		/// </summary>
		private List<Region15> support_Regions_15 = new List<Region15>();

		public IList<SlabRegion> SectionRegionList
		{
			get
			{
				return slabList;
			}
		}

		public int Count
		{
			get
			{
				// Before the slab areas are loaded, there are no blocks, so the count is zero
				// rather than a null dereference.
				if (total_fullslabList == null)
				{
					return 0;
				}
				return total_fullslabList.Count;
			}
		}

		internal Vector3D GetBlockNormal(int i)
		{
			// An index past the end gives a default vector instead of throwing; otherwise the
			// normal of the block's first region stands for the whole block.
			if (total_fullslabList == null || total_fullslabList.Count <= i)
			{
				return new Vector3D();
			}
			return total_fullslabList[i][0].normal;
		}

		public IList<SupportInfo> SupportsList
		{
			get
			{
				return supportsList;
			}
		}

		public CompositeBeamManager(Construction con, CompositeBeam beam)
		{
			// Sets the process-wide working directory before anything else runs.
			System.IO.Directory.SetCurrentDirectory(BuildingKernel.DirectoriesManager.Instance.BasicDir);
			m_con = con;
			m_beam = beam;
			provider = new StructuralInfoProvider(m_con.ActiveBuilding);
			// Both region lists must be loaded before makeBeamRegionList_15, which walks slabList.
			total_fullslabList = provider.GetBeamAreas(beam);
			slabList = provider.GetBeamCompositeAreas(beam);
			ec4_data_base_facade = EC4_DB.DataBase;
			// The support list must exist before makeBeamRegionList_15, which reads supportsList
			// to place the 15% zones.
			makeBeamSupportsList(provider);
			makeBeamRegionList_15();
		}

		/// <summary>
		/// Create the Regions, for being able to compute their moment of inertia, and area, for the 15% test.
		/// </summary>
		private void makeBeamRegionList_15()
		{
			//make list of supports positions
			List<double> support_dist = new List<double>();
			// Both beam ends always enter the support distances, whether or not a support lies
			// there, so every span has a start and an end.
			double total_dist = m_beam.Length();
			support_dist.Add(0);
			support_dist.Add(total_dist);
			for (int i = 0; i < supportsList.Count; i++)
			{
				SupportInfo info = supportsList[i];
				double support_dist_i = m_beam.Line.DistenceToSatrtNode(info.point);
				if (!support_dist.Contains(support_dist_i))
				{
					support_dist.Add(support_dist_i);
				}
			}
			support_dist.Sort();

			//add breaking points
			List<double> breaking_dist = new List<double>();
			breaking_dist.Add(0);
			breaking_dist.Add(total_dist);

			// The rotation flags come from the first and last supports in distance order, and they
			// decide whether the beam ends get 15% zones.
			bool first_has_rz = false;
			bool last_has_rz = false;
			if (supportsList.Count > 0)
			{
				first_has_rz = supportsList[0].rz;
				last_has_rz = supportsList[supportsList.Count - 1].rz;
			}
			bool hasrz_start = first_has_rz, hasrz_stop = last_has_rz;

			// Each usable support adds breaks at 15% of the adjacent span on each side. Example:
			// length 10, supports at 0, 4 and 10, first support with rz set and last without it:
			// d=0 adds 0.6, d=4 adds 3.4 and 4.9, and d=10 is skipped.
			for (int i = 0; i < support_dist.Count; i++)
			{
				double d = support_dist[i];
				// Beam ends without rotational fixity are skipped; interior supports always get
				// zones whatever their rz flag.
				if (d == 0 && !hasrz_start)
				{
					continue;
				}
				else if (d == total_dist && !hasrz_stop)
				{
					continue;
				}
				else
				{
					if (d == 0)
					{
						double next = total_dist;
						if (i < support_dist.Count - 1)
						{
							next = support_dist[i + 1];
						}
						double dist_from_support = d + 0.15 * (next - d);
						if (!breaking_dist.Contains(dist_from_support))
						{
							breaking_dist.Add(dist_from_support);
						}
					}
					else if (d == total_dist)
					{
						double prev = 0;
						if (i > 0)
						{
							prev = support_dist[i - 1];
						}
						double dist_from_support = d - 0.15 * (d - prev);
						if (!breaking_dist.Contains(dist_from_support))
						{
							breaking_dist.Add(dist_from_support);
						}
					}
					else
					{
						double prev = 0;
						double next = total_dist;
						if(i>0)
						{
							prev = support_dist[i - 1];
						}
						if (i < support_dist.Count - 1)
						{
							next = support_dist[i + 1];
						}
						double dist_from_support = d - 0.15 * (d - prev);
						if (!breaking_dist.Contains(dist_from_support))
						{
							breaking_dist.Add(dist_from_support);
						}
						dist_from_support = d + 0.15 * (next - d);
						if (!breaking_dist.Contains(dist_from_support))
						{
							breaking_dist.Add(dist_from_support);
						}
					}
				}
			}
			// Slab region edges are also breaks, so each later piece lies inside a single slab
			// region and can take its section.
			foreach (SlabRegion reg in slabList)
			{
				if (!breaking_dist.Contains(reg.x))
				{
					breaking_dist.Add(reg.x);
				}
				if (!breaking_dist.Contains(reg.x + reg.length))
				{
					breaking_dist.Add(reg.x + reg.length);
				}
			}
			breaking_dist.Sort();

			IList<Region15> regions = new List<Region15>();
			regions.Clear();
			// Consecutive breaks bound the pieces. Continuing the example, [0,0.6] and [3.4,4.9]
			// test cracked and [0.6,3.4] and [4.9,10] uncracked.
			for (int i = 0; i <= breaking_dist.Count - 2; i++)
			{
				Region15 reg = new Region15();
				reg.xpos = breaking_dist[i];
				reg.len = breaking_dist[i + 1] - reg.xpos;
				//generate test point
				double test_p = (2 * reg.xpos + reg.len) / 2;
				//check which region it belongs to
				bool cracked = false;
				// The piece midpoint is tested against the same 15% zones built above, so a piece
				// counts as cracked exactly when it lies inside a zone.
				for (int j = 0; j < support_dist.Count; j++)
				{
					double d = support_dist[j];
					if (d == 0 && !hasrz_start)
					{
						continue;
					}
					else if (d == total_dist && !hasrz_stop)
					{
						continue;
					}
					else
					{
						double prev = 0;
						double next = total_dist;
						if (j > 0)
						{
							prev = support_dist[j - 1];
						}
						if (j < support_dist.Count - 1)
						{
							next = support_dist[j + 1];
						}
						double dist_from_prev_support = d - 0.15 * (d - prev);
						double dist_from_next_support = d + 0.15 * (next - d);
						if (test_p >= dist_from_prev_support && test_p <= dist_from_next_support)
						{
							cracked = true;
							break;
						}
					}
				}
				reg.cracked = cracked;
				// Only uncracked pieces need a slab region; it is the first region in slabList
				// whose span holds the midpoint, and a new SlabRegion if none does.
				if (!cracked)
				{
					SlabRegion the_reg = new SlabRegion();
					foreach (SlabRegion sr in slabList)
					{
						if (sr.x <= test_p && test_p <= sr.x + sr.length)
						{
							the_reg = sr;
							break;
						}
					}
					reg.region = the_reg;
				}
				regions.Add(reg);
			}
			//join homogeneous regions
			for (int i = 0; i < regions.Count; i++)
			{
				Region15 r_i = regions[i];
				if (i == 0)
				{
					support_Regions_15.Add(r_i);
					continue;
				}
				Region15 r_ip1 = regions[i - 1];
				if (r_i.cracked && r_ip1.cracked && (r_ip1.xpos + r_ip1.len == r_i.xpos))
				{
					int index = support_Regions_15.Count - 1;
					Region15 last = support_Regions_15[index];
					Region15 temp = new Region15();
					temp.xpos = last.xpos;
					temp.len = last.len + r_i.len;
					temp.cracked = true;
					support_Regions_15.RemoveAt(index);
					support_Regions_15.Add(temp);
				}
				else
				{
					support_Regions_15.Add(r_i);
				}
			}
		}

		private void makeBeamSupportsList(StructuralInfoProvider provider)
		{
			supportsList = new List<SupportInfo>();

			double start_z = m_beam.Line.SNode.Z;
			double end_z = m_beam.Line.ENode.Z;
			double m_beam_min_z = Math.Min(start_z, end_z);
			double m_beam_max_z = Math.Max(start_z, end_z);

			FilterManager fm = new FilterManager(m_con.ActiveBuilding);
			// Columns, walls and, for secondary beams, other beams are collected in the height
			// band between the beam's two end nodes.
			IList<ModelComponent> columns_list = fm.GetColumnsBetween(m_beam_min_z, m_beam_max_z, false, true);
			IList<IPoint> points = new List<IPoint>();

			//columns
			foreach (ModelComponent mc in columns_list)
			{
				Column column_i = mc as Column;
				IPoint p = column_i.Line.IntersectsLine(m_beam.Line, Type_of_Intersection.PARALLEL_AND_COLINEAR);
				if (p != null && !points.Contains(p))
				{
					points.Add(p);
				}
			}

			//walls
			IList<ModelComponent> walls_list = fm.GetWallsBetween(m_beam_min_z, m_beam_max_z);
			foreach (ModelComponent mc in walls_list)
			{
				ShearWall shearwall_i = (ShearWall)mc;
				IPoint p = null;
				TYPE_OF_INTERSECTION ty = new TYPE_OF_INTERSECTION();
				p = shearwall_i.Area.TrulyIntersectsLine(m_beam.Line, ref ty);
				// A wall that meets the beam only on its bottom line does not count as a support.
				if (shearwall_i.GetBottomLine().ContainsPointClose(p))
				{
					p = null;
				}
				if (p != null && !points.Contains(p))
				{
					points.Add(p);
				}
			}

			//secondary beams resting on other beams
			if (m_beam.BeamType == BEAM_TYPE.SECONDARY)
			{
				IList<ModelComponent> beams_list = fm.GetBeamsBetween(m_beam_min_z, m_beam_max_z, false, false);
				foreach (ModelComponent mc in beams_list)
				{
					// The beam itself is in the filtered list and must not count as its own
					// support.
					if (object.ReferenceEquals(m_beam, mc))
					{
						continue;
					}
					Beam other_beam = mc as Beam;
					IPoint p = new Point(m_beam.Line.SNode);
					if (other_beam.Line.ContainsPointClose(p) && !points.Contains(p))
					{
						points.Add(p);
					}
					p = new Point(m_beam.Line.ENode);
					if (other_beam.Line.ContainsPointClose(p) && !points.Contains(p))
					{
						points.Add(p);
					}
				}
			}

			// Each found point gets the same starting flags; the first support and fixed ends are
			// adjusted after sorting.
			foreach (IPoint p in points)
			{
				supportsList.Add(new SupportInfo(p, false, true, false));
			}

			((List<SupportInfo>)supportsList).Sort(compare_points);
			// With fewer than two supports no support is marked as restrained in x; _CanRunBeam
			// later rejects secondary beams in this state.
			if (supportsList.Count < 2)
			{
				return;
			}

			// The element is read out, changed and stored back at index 0, so the change lands in
			// the list whether SupportInfo is a struct or a class.
			SupportInfo firstSupport = supportsList[0];
			firstSupport.dx = true;
			supportsList[0] = firstSupport;

			// A fixed end node sets rz on the support at that exact point; if no support sits
			// there, nothing changes.
			if (m_beam.GetConstraintOnStartNode().isFixed())
			{
				_findUpdateInfo(m_beam.Line.SNode);
			}
			if (m_beam.GetConstraintOnEndNode().isFixed())
			{
				_findUpdateInfo(m_beam.Line.ENode);
			}
		}

		/// <summary>
		/// Matches on exact equality of the point vectors and updates only the first match, storing
		/// the changed copy back.
		/// </summary>
		private void _findUpdateInfo(IPoint iPoint)
		{
			for(int i = 0; i < supportsList.Count; i++)
			{
				SupportInfo info = supportsList[i];
				if(info.point.V == iPoint.V)
				{
					info.rz = true;
					supportsList[i] = info;
					return;
				}
			}
		}

		/// <summary>
		/// Comparison for List.Sort: orders supports by distance from the beam's start node, with
		/// equal distances ranked the same.
		/// </summary>
		private int compare_points(SupportInfo p1, SupportInfo p2)
		{
			double d1 = m_beam.Line.DistenceToSatrtNode(p1.point);
			double d2 = m_beam.Line.DistenceToSatrtNode(p2.point);

			if (d1 < d2)
			{
				return -1;
			}
			else if (d1 == d2)
			{
				return 0;
			}
			else
			{
				return 1;
			}
		}

		public IList<Point> GetCBeamPointList(ref bool ok)
		{
			ok = false;

			RunValidityChecker check = new RunValidityChecker(m_con);
			// An illegal beam returns null with ok false; callers must check ok before using the
			// list.
			ok = check.IsCompositeBeamLegal(m_beam);
			if (!ok)
			{
				return null;
			}

			IList<IntersectionInfo> left_list = new List<IntersectionInfo>();
			IList<IntersectionInfo> right_list = new List<IntersectionInfo>();
			// Works on the concrete slab regions only (no decks).
			this.getCompositeBeamResidingList(
													ref left_list,
													ref right_list,
													false,
													0
												 );

			IList<Point> list = new List<Point>();
			// Left-side points run in order and right-side points in reverse, so the list follows
			// one side and comes back along the other as a single outline.
			for (int i = 0; i < left_list.Count; i++)
			{
				IntersectionInfo info = left_list[i];
				list.Add(new Point(info.point));
			}
			for (int i = (right_list.Count - 1); i >= 0; i--)
			{
				IntersectionInfo info = right_list[i];
				list.Add(new Point(info.point));
			}

			ok = true;
			return list;
		}

		public string GetBeamPosition(double be1, double be2)
		{
			// A zero product means at least one side has no width. Example: be1=0.8, be2=0 gives
			// "edge"; be1=0.8, be2=1.2 gives "middle".
			if (be1 * be2 == 0) 
			{
				return "edge";
			}
			else {
				return "middle";
			}
		}

		private bool isBeamSupportConditionOk_Primary(CompositeBeam compositeBeam)
		{
			IList<IPoint> list =
					provider.GetBeamColumnsIntersections(compositeBeam);
			IList<IPoint> wall_list =
					provider.GetBeamWallsIntersections(compositeBeam);
			// Wall points already present among the column points are not added again, so a point
			// counts once toward the two required supports.
			foreach (IPoint p in wall_list)
			{
			if (!list.Contains(p))
				{
					list.Add(p);
				}
			}
			return (list.Count >= 2);
		}

		/// <summary>
		/// Περίπτωση όταν δεν βλέπω ως ερώτηση "ο χρήστης επιθυμεί κανονισμό" για να δει ως PCB.
		/// </summary>
		public bool CanRunBeam_NoUserXtras(bool silent)
		{
			bool only_quake = false;
			return _CanRunBeam(silent, false, ref only_quake);
		}

		/// <summary>
		/// Περίπτωση όταν το utility (αυτό) θέλει να ρωτήσει τον χρήστη αν θέλει να δει κανονισμό για το PCB.
		/// Πρέπει να χρησιμοποιηθεί κατά την ανάλυση για παράγωγο φορέα.
		/// </summary>
		public bool CanRunBeam_WithUserXtras(bool silent)
		{
			bool only_quake = false;
			return _CanRunBeam(silent, true, ref only_quake);
		}
		public bool CanRunBeam_WithUserXtras(bool silent, ref bool only_quake)
		{
			return _CanRunBeam(silent, true, ref only_quake);
		}

		private bool _CanRunBeam(bool silent, bool use_user_choices, ref bool only_quake)
		{
			// Reset first so every path that returns false without the user-choice branch reports
			// only_quake as false.
			only_quake = false;

			//an o xrhsths h epil katabal na to dei san paragogo
			if (use_user_choices)
			{
				// When the user asks to treat primary beams as secondary, the beam is refused here
				// and only_quake passes on the user's quake-only choice.
				if ((m_beam.BeamType == BEAM_TYPE.PRIMARY) &&
					(m_con.RunData.Treat_PCB_as_SB))
				{
					only_quake = m_con.RunData.Treat_PCB_as_SB_OnlyQuake;
					return false;
				}
			}

			// The checks run in this order and stop at the first failure; a warning naming the
			// beam is posted unless silent.
			if (slabList.Count == 0)
			{
				if (!silent)
				{
					MessageBroadcaster.AddMessage
						(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_CompositeBeamNoSlabs") + " : " + m_beam.Name, MESSAGE_TYPE.WARNING);
				}
				return false;
			}

			//don't run beam with slabs with angles > 30 degr.
			IList<string> name_list = BeamGeometry2D.SlabRegionToSlabNameList(slabList);
			foreach (string name in name_list)
			{
				CompositeSlab cs = (CompositeSlab)m_con.Informer.GetConstructionItem(name);
				CompositeSlabSectionType st =
				(CompositeSlabSectionType)m_con.Informer.GetSection(cs.Section_ID);
				if (st.ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET)
				{
					// The angle from 90 to 180 is shifted down by 90, and only 30 to 60 exclusive
					// is refused. Example: 45 refuses; 120 becomes 30 and passes; 150 becomes 60
					// and passes.
					double angle = Vector3D.Angle((Vector3D)cs.Direction, m_beam.Line.Direction);
					if (angle > 90)
					{
						angle -= 90;
					}
					if (angle > 30 && angle < 60)
					{
						if (!silent)
						{
							MessageBroadcaster.AddMessage
								(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_CompositeBeamSlabAngle") + " : " + m_beam.Name, MESSAGE_TYPE.WARNING);
						}
						return false;
					}
				}
			}
			if (provider.BeamHasFiteftaColumns(m_beam))
			{
				if (!silent)
				{
					MessageBroadcaster.AddMessage
						(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_BeamContainsFitefta") + " : " + m_beam.Name, MESSAGE_TYPE.WARNING);
				}
				return false;
			}
			if (provider.BeamHasInnerBracings(m_beam))
			{
				if (!silent)
				{
					MessageBroadcaster.AddMessage
						(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_BeamContainsBracings") + " : " + m_beam.Name, MESSAGE_TYPE.WARNING);
				}
				return false;
			}

			//primary composite beams - check supports
			if (m_beam.BeamType == BEAM_TYPE.PRIMARY)
			{
				bool b = this.isBeamSupportConditionOk_Primary(m_beam);
				if (!b)
				{
					if (!silent)
					{
						MessageBroadcaster.AddMessage
							(
							m_con.Mediator.ResourcesAccess.GetResourceString("MSG_IncorrectPrimaryCompositeBeamsSupporting") +
								" : " + m_beam.Name, MESSAGE_TYPE.WARNING
							);
					}
					return false;
				}
			}
			else
			{
				// Secondary beams rely on the support list built in the constructor, which needs
				// at least two points.
				if (supportsList.Count < 2)
				{
					if (!silent)
					{
						MessageBroadcaster.AddMessage
						(
							m_con.Mediator.ResourcesAccess.GetResourceString("MSG_IncorrectSecondaryCompositeBeamsSupporting") +
							" : " + m_beam.Name, MESSAGE_TYPE.WARNING
						);
					}
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Takes the highest-weighted slab type over all slabs on the beam; if any slab is a roof,
		/// only the roof slabs count. Example: floor C2 plus roof B returns B.
		/// </summary>
		public SLAB_TYPE GetBuildingType()
		{
			SLAB_TYPE wall_excavation = this.MinType();
			SLAB_TYPE shallow_foundation = this.MinType();
			IList<string> name_list = BeamGeometry2D.SlabRegionToSlabNameList(slabList);
			bool roof_exists = false;
			foreach (string name in name_list)
			{
				CompositeSlab cs = (CompositeSlab)m_con.Informer.GetConstructionItem(name);
				SLAB_TYPE type = cs.SlabType;
				// Types that typeWeight does not list weigh 0, so they never replace the starting
				// A1.
				if (this.first_worse_than_second(type, wall_excavation))
				{
					wall_excavation = type;
				}
				if (cs.Roof_Or_Floor == ROOF_OR_FLOOR.ROOF)
				{
					roof_exists = true;
					if (this.first_worse_than_second(type, shallow_foundation))
					{
						shallow_foundation = type;
					}
				}
			}
			if (roof_exists)
			{
				return shallow_foundation;
			}
			return wall_excavation;
		}

		private SLAB_TYPE MinType()
		{
			return SLAB_TYPE.A1;
		}

		private bool first_worse_than_second(SLAB_TYPE type1, SLAB_TYPE type2)
		{
			int t1 = typeWeight(type1);
			int t2 = typeWeight(type2);
			return (t1 > t2);
		}

		/// <summary>
		/// Weights run 1 to 14 from A1 to G; any other value weighs 0.
		/// </summary>
		private int typeWeight(SLAB_TYPE type)
		{
			if (type == SLAB_TYPE.A1)
			{
				return 1;
			}
			else if (type == SLAB_TYPE.A2)
			{
				return 2;
			}
			else if (type == SLAB_TYPE.A3)
			{
				return 3;
			}
			else if (type == SLAB_TYPE.B)
			{
				return 4;
			}
			else if (type == SLAB_TYPE.C1)
			{
				return 5;
			}
			else if (type == SLAB_TYPE.C2)
			{
				return 6;
			}
			else if (type == SLAB_TYPE.C3)
			{
				return 7;
			}
			else if (type == SLAB_TYPE.C4)
			{
				return 8;
			}
			else if (type == SLAB_TYPE.C5)
			{
				return 9;
			}
			else if (type == SLAB_TYPE.D1)
			{
				return 10;
			}
			else if (type == SLAB_TYPE.D2)
			{
				return 11;
			}
			else if (type == SLAB_TYPE.E)
			{
				return 12;
			}
			else if (type == SLAB_TYPE.F)
			{
				return 13;
			}
			else if (type == SLAB_TYPE.G)
			{
				return 14;
			}
			return 0;
		}

		private void getCompositeBeamResidingList(
													ref IList<IntersectionInfo> left_list,
													ref IList<IntersectionInfo> right_list,
													bool include_decks,
													int index
												 )
		{
			IList<ModelComponent> list = new List<ModelComponent>();
			FilterManager fm = new FilterManager(m_con.ActiveBuilding);

			IList<string> full_name_list = null;
			IList<SlabRegion> full_slabregion_list = null;
			// The index picks a block from total_fullslabList only when decks are included;
			// otherwise it is ignored and slabList is used.
			if (include_decks)
			{
				full_name_list = BeamGeometry2D.SlabRegionToSlabNameList(total_fullslabList[index]);
				full_slabregion_list = total_fullslabList[index];
			}
			else
			{
				full_name_list = BeamGeometry2D.SlabRegionToSlabNameList(slabList);
				full_slabregion_list = slabList;
			}

			int slab_segments_count = full_name_list.Count;
			for (int i = 0; i < slab_segments_count; i++)
			{
				Slab structural_slab = null;
				structural_slab = (Slab)m_con.Informer.GetConstructionItem(full_name_list[i]);
				// Beams under each slab area are gathered once each across all slabs, giving the
				// components that bound the slab widths on each side.
				IList<ModelComponent> slab_base_list =
					fm.GetBeamsUnderAreaResidingBeam(
						structural_slab.Area, m_beam, typeof(Beam)
				);
				foreach (ModelComponent md in slab_base_list)
				{
					if (!list.Contains(md))
					{
						list.Add(md);
					}
				}
			}
			// With no slabs the ref lists are left as the caller passed them.
			if (slab_segments_count == 0)
			{
				return;
			}

			left_list = BeamGeometry2D.GetIntersectionList
				(
					m_beam, SIDE.LEFTSIDE, full_slabregion_list, list, m_con.Informer
				);
			right_list = BeamGeometry2D.GetIntersectionList
				(
					m_beam, SIDE.RIGHTSIDE, full_slabregion_list, list, m_con.Informer
				);
		}

		/// <summary>
		/// Widths are derived from the concrete slab regions only, one value per side of the beam.
		/// </summary>
		public void GetCompositeBeamEffectiveWidths(ref double be1, ref double be2)
		{
			be1 = be2 = 0;

			IList<Detailed_IntersectionInfo> detail_left = new List<Detailed_IntersectionInfo>();
			IList<Detailed_IntersectionInfo> detail_right = new List<Detailed_IntersectionInfo>();
			this.getDetailedIntersectionLists(ref detail_left, ref detail_right, false, 0);

			be1 = this.getEffectiveWidth(detail_left);
			be2 = this.getEffectiveWidth(detail_right);
		}

		public void GetDetailedIntersectionLists_Total(
								ref IList<Detailed_IntersectionInfo> det_left,
								ref IList<Detailed_IntersectionInfo> det_right,
								int index
									  )
		{
			getDetailedIntersectionLists(ref det_left, ref det_right, true, index);
		}

		public void GetDetailedIntersectionLists_Concrete(
								ref IList<Detailed_IntersectionInfo> det_left,
								ref IList<Detailed_IntersectionInfo> det_right
									  )
		{
			getDetailedIntersectionLists(ref det_left, ref det_right, false, 0);
		}

		/// <summary>
		/// if include_decks is false, then the function uses the not total (deck) slab regions,
		/// else uses the regions including both slabs and decks.
		/// </summary>
		private void getDetailedIntersectionLists(
												ref IList<Detailed_IntersectionInfo> det_left,
												ref IList<Detailed_IntersectionInfo> det_right,
												bool include_decks,
												int index
												 )
		{
			IList<IntersectionInfo> left_list = new List<IntersectionInfo>();
			IList<IntersectionInfo> right_list = new List<IntersectionInfo>();

			this.getCompositeBeamResidingList(
													ref left_list,
													ref right_list,
													include_decks,
													index
												 );

			IList<SlabRegion> region_list = null;
			if (include_decks)
			{
				region_list = total_fullslabList[index];
			}
			else
			{
				region_list = slabList;
			}
			det_left = BeamGeometry2D.BreakListBySlabs(
						m_beam,
						left_list,
						SIDE.LEFTSIDE,
						m_con.Informer,
						region_list
					);
			det_right = BeamGeometry2D.BreakListBySlabs(
						m_beam,
						right_list,
						SIDE.RIGHTSIDE,
						m_con.Informer,
						region_list
					);
		}

		/// <summary>
		/// Υποθέτει ότι λίστα έχει χωριστεί από πλάκες.
		/// </summary>
		private double getEffectiveWidth(IList<Detailed_IntersectionInfo> list)
		{
			double with_misc_area = 0;
			double total_area = 0;
			int k = 0;
			// Each entry is a stretch along the beam with its side distances at both ends. The
			// width is the mean of the two distances, halved when the bounding component is a
			// beam, since the two beams share the slab between them. The stretch length is
			// measured between the points projected onto the beam line.
			for (int index = list.Count, i = 0; i <= index - 1; i++)
			{
				double dist_1 = Math.Abs(list[i].distance__1);
				if (list[i].component is Beam)
				{
					dist_1 /= 2;
				}
				double dist_2 = Math.Abs(list[i].distance__2);
				if (list[i].component is Beam)
				{
					dist_2 /= 2;
				}
				double dist = (dist_1 + dist_2) / 2;

				IPoint p1 = m_beam.Line.ProjectionOnLine(list[i].point1);
				IPoint p2 = m_beam.Line.ProjectionOnLine(list[i].point2);
				Vector3D dir = p2.V - p1.V;
				double temp_dist = dir.GetLength();
				// Stretches with no slab or no component add length but no width, which lowers the
				// average. Example: 2 m at width 1.5 and 1 m with slab "None" give 3/3 = 1.0.
				if (list[i].slab_name != "None" && list[i].component != null)
				{
					with_misc_area += dist * temp_dist;
				}
				k++;
				total_area += temp_dist;
			}

			try
			{
				return (with_misc_area / total_area);
			}
			catch (Exception)
			{
				throw new Exception("unable to detect correct average effective width");
			}
		}

		internal ROOF_OR_FLOOR RoofOrFloor()
		{
			IList<string> name_list = BeamGeometry2D.SlabRegionToSlabNameList(slabList);
			// A single roof slab makes the whole beam a roof beam.
			foreach (string name in name_list)
			{
				CompositeSlab cs = (CompositeSlab)m_con.Informer.GetConstructionItem(name);
				if (cs.Roof_Or_Floor == ROOF_OR_FLOOR.ROOF)
				{
					return ROOF_OR_FLOOR.ROOF;
				}
			}
			return ROOF_OR_FLOOR.FLOOR;
		}

		internal void GetMaterials(ref MaterialConcrete matConcrete,
								   ref MaterialReinforcement matReinf,
								   ref MaterialSteelSheet matSS)
		{
			IList<string> name_list = BeamGeometry2D.SlabRegionToSlabNameList(slabList);
			bool first = false;
			// For each of the three materials the lowest by CompareTo over all slabs is kept,
			// chosen independently, so they may come from different slabs. With no slabs the refs
			// stay as passed.
			foreach (string name in name_list)
			{
				CompositeSlab cs = (CompositeSlab)m_con.Informer.GetConstructionItem(name);
				MaterialConcrete mc = (MaterialConcrete)
					m_con.Materials[cs.Material_ID];
				MaterialReinforcement mr = (MaterialReinforcement)
					m_con.Materials[cs.ReinfocementsMaterial_ID];
				MaterialSteelSheet ms = (MaterialSteelSheet)
					m_con.Materials[cs.SteelSheetMaterial_ID];
				if (!first)
				{
					first = true;
					matConcrete = mc;
					matReinf = mr;
					matSS = ms;
				}
				else
				{
					if (matConcrete.CompareTo(mc) > 0)
					{
						matConcrete = mc;
					}
					if (matReinf.CompareTo(mr) > 0)
					{
						matReinf = mr;
					}
					if (matSS.CompareTo(ms) > 0)
					{
						matSS = ms;
					}
				}
			}
		}

		internal bool GetProfileChars(ref string section_family, ref string section_name)
		{
			CompositeBeamSectionType the_type = 
				(CompositeBeamSectionType)m_con.GetSectionType(m_beam.Section_ID);
			SteelProfile profile = the_type.ProfileStart;
			// Welded profiles have no catalog entry, so the method returns false at once.
			if (profile is SteelProfileWelded) {
				return false;
			}
			SteelProfileRolled rolledprofile = profile as SteelProfileRolled;
			section_family = rolledprofile.Catalog;
			string s = rolledprofile.Name;
			System.Collections.ArrayList sections = ec4_data_base_facade.GetSectionsForType(section_family);
			int int_number = 0;
			// The catalog prefix is cut from the profile name and the rest read as an integer.
			// Example: catalog "AB", name "AB240" gives 240, which must equal the database section
			// name "240". Text that does not parse gives 0.
			string number = s.Remove(0, section_family.Length);
			Int32.TryParse(number, out int_number);
			for(int i = 0; i < sections.Count; i++)
			{
				string the_section_name = (string)sections[i];
			    if( int_number.ToString() == the_section_name){
					section_name = the_section_name;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// η μέθοδος δημιουργεί την περίπτωση σύμμικτης διατομής η οποία θα χρησιμοποιηθεί για το
		/// run της τρέχουσας δοκού.
		/// Αν είναι μονόπλευρη, τότε επιστρέφει την ίδια διατομη. Αν είναι μέσα στο συγκεκριμένο
		/// φορέα χρησιμοποιείται μέση διατομή.
		/// </summary>
		internal CompositeSlabSectionType MakeRunableCompositeSection(SlabRegion reg)
		{
			double angle = this.getAngleWithSlabs(reg);
			CompositeSlab left = null;
			CompositeSlab right = null;
			// A one-sided region uses the section of the slab on its only side.
			if (!reg.hasLeft)
			{
				right = (CompositeSlab)m_con.Informer.GetConstructionItem(reg.slabRight);
				return (CompositeSlabSectionType)m_con.Sections[right.Section_ID];
			}
			else if (!reg.hasRight)
			{
				left = (CompositeSlab)m_con.Informer.GetConstructionItem(reg.slabLeft);
				return (CompositeSlabSectionType)m_con.Sections[left.Section_ID];
			}

			CompositeSlabSectionType ret = null;
			left = (CompositeSlab)m_con.Informer.GetConstructionItem(reg.slabLeft);
			right = null;
			// The same slab, or two slabs with the same section ID, need no merging.
			if (reg.slabLeft == reg.slabRight)
			{
				return (CompositeSlabSectionType)m_con.Sections[left.Section_ID];
			}

			right = (CompositeSlab)m_con.Informer.GetConstructionItem(reg.slabRight);
			CompositeSlabSectionType sectionL = (CompositeSlabSectionType)m_con.Sections[left.Section_ID];
			CompositeSlabSectionType sectionR = (CompositeSlabSectionType)m_con.Sections[right.Section_ID];
			if ( ((SectionTypeBase)sectionL).ID == ((SectionTypeBase)sectionR).ID )
			{
				return sectionL;
			}

			//να δημιουργήσω την μέση εμύμικτή τομή
			ret = new CompositeSlabSectionType(sectionL);
			ret.ArmatureAs1 = (sectionL.ArmatureAs1 + sectionR.ArmatureAs1) / 2;
			ret.ArmatureAs2 = (sectionL.ArmatureAs2 + sectionR.ArmatureAs2) / 2;
			ret.ArmatureAt1 = (sectionL.ArmatureAt1 + sectionR.ArmatureAt1) / 2;
			ret.ArmatureAt2 = (sectionL.ArmatureAt2 + sectionR.ArmatureAt2) / 2;
			ret.Armature1Pos = (sectionL.Armature1Pos + sectionR.Armature1Pos) / 2;
			ret.Armature2Pos = (sectionL.Armature2Pos + sectionR.Armature2Pos) / 2;
			ret.ArmatureT1Pos = (sectionL.ArmatureT1Pos + sectionR.ArmatureT1Pos) / 2;
			ret.ArmatureT2Pos = (sectionL.ArmatureT2Pos + sectionR.ArmatureT2Pos) / 2;
			//τα string υποθέτω ότι μόνο στην ίδια λίστα υπάρχουν οπότε και η σύγκριση έχει νόημα.
			ret.ArmatureL1Designation = desideDesignation(sectionL.ArmatureL1Designation, sectionR.ArmatureL1Designation);
			ret.ArmatureL2Designation = desideDesignation(sectionL.ArmatureL2Designation, sectionR.ArmatureL2Designation);
			ret.ArmatureT1Designation = desideDesignation(sectionL.ArmatureT1Designation, sectionR.ArmatureT1Designation);
			ret.ArmatureT2Designation = desideDesignation(sectionL.ArmatureT2Designation, sectionR.ArmatureT2Designation);

			// When the methods differ, desideConstructionMethod picks the result; when they match,
			// the left copy's method stays.
			if (sectionL.ConcreteConstructionMethod != sectionR.ConcreteConstructionMethod)
			{
				ret.ConcreteConstructionMethod = desideConstructionMethod(
					sectionL.ConcreteConstructionMethod,
					sectionR.ConcreteConstructionMethod);
			}

			//Κατασκευαστικός Κενός Χώρος αντ'αυτώ έχω
			if (ret.ConcreteConstructionMethod == CONSTRUCTION_METHOD.TRADITIONAL)
			{
				return ret;
			}

			//Κατασκευαστικός Κενός Χώρος με Προκατασκευασμένα Στοιχεία έχω
			if (ret.ConcreteConstructionMethod == CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
			{
				// The void depth is averaged only over sides that use a prefab base. Example: left
				// prefab 0.05, right traditional gives 0.05 / 1. Count is at least 1 here, since
				// the merged method is prefab only if one side is prefab.
				int count = 0;
				double size_of_void = 0.0;
				if (sectionL.ConcreteConstructionMethod == CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
				{
					size_of_void += sectionL.hpredalle;
					count++;
				}
				if (sectionR.ConcreteConstructionMethod == CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
				{
					size_of_void += sectionR.hpredalle;
					count++;
				}

				ret.hpredalle = size_of_void / count;
				return ret;
			}

			//PROFILED_SHEET_WITH_CONCRETE έχω γραφτεί
			ret.ISheet_Aeff = (sectionL.ISheet_Aeff + sectionR.ISheet_Aeff) / 2;
			ret.ISheet_bwc = (sectionL.ISheet_bwc + sectionR.ISheet_bwc) / 2;
			ret.ISheet_bwe = (sectionL.ISheet_bwe + sectionR.ISheet_bwe) / 2;
			ret.ISheet_H = (sectionL.ISheet_H + sectionR.ISheet_H) / 2;
			ret.ISheet_Iy_eff = (sectionL.ISheet_Iy_eff + sectionR.ISheet_Iy_eff) / 2;
			ret.ISheet_k = (sectionL.ISheet_k + sectionR.ISheet_k) / 2;
			ret.ISheet_m = (sectionL.ISheet_m + sectionR.ISheet_m) / 2;
			ret.ISheet_t = (sectionL.ISheet_t + sectionR.ISheet_t) / 2;
			ret.ISheet_tw = (sectionL.ISheet_tw + sectionR.ISheet_tw) / 2;
			ret.ISheet_zG_eff = (sectionL.ISheet_zG_eff + sectionR.ISheet_zG_eff) / 2;
			return ret;
		}

		/// <summary>
		/// Priority order: TRADITIONAL on either side wins, then PREFAB_CONCRETE_BASE, and
		/// otherwise IRON_SHEET.
		/// </summary>
		private CONSTRUCTION_METHOD desideConstructionMethod(
				CONSTRUCTION_METHOD cm1, CONSTRUCTION_METHOD cm2)
		{
			if (cm1 == CONSTRUCTION_METHOD.TRADITIONAL
				|| cm2 == CONSTRUCTION_METHOD.TRADITIONAL
				)
			{
				return CONSTRUCTION_METHOD.TRADITIONAL;
			}

			if (cm1 == CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE
				|| cm2 == CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE
				)
			{
				return CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE;
			}

			return CONSTRUCTION_METHOD.IRON_SHEET;
		}

		private string desideDesignation(string des1, string des2)
		{
			// Returns whichever designation sorts first by string.Compare; equal strings give
			// des1.
			if (string.Compare(des1, des2) > 0)
			{
				return des2;
			}
			return des1;
		}

		/// <summary>
		/// Returns the larger of the folded angles between the beam and the slab directions on each
		/// side, in degrees. A one-sided region leaves angle2 at 0. Example: left at 20 and right
		/// at 150 (folded to 30) give 30.
		/// </summary>
		private double getAngleWithSlabs(SlabRegion reg)
		{
			CompositeSlab left = null;
			CompositeSlab right = null;
			if (reg.hasLeft)
			{
				left = (CompositeSlab)m_con.Informer.GetConstructionItem(reg.slabLeft);
			}
			if (reg.hasRight)
			{
				right = (CompositeSlab)m_con.Informer.GetConstructionItem(reg.slabRight);
			}

			Vector3D v1 = new Vector3D();
			Vector3D v2 = new Vector3D();
			double angle1 = 0;
			double angle2 = 0;
			if (reg.slabLeft == reg.slabRight)
			{
				v1 = (Vector3D)left.Direction;
			}
			else if (!reg.hasLeft)
			{
				v1 = (Vector3D)right.Direction;
			}
			else if (!reg.hasRight)
			{
				v1 = (Vector3D)left.Direction;
			}
			else
			{
				v1 = (Vector3D)left.Direction;
				v2 = (Vector3D)right.Direction;
				angle2 = Vector3D.Angle(m_beam.Line.Direction, v2);
			}
			angle1 = Vector3D.Angle(m_beam.Line.Direction, v1);
			// A direction and its opposite lay the sheet the same way, so each angle is folded to 0..90.
			angle1 = System.Math.Min(angle1, 180 - angle1);
			angle2 = System.Math.Min(angle2, 180 - angle2);
			angle1 = System.Math.Max(angle1, angle2);
			return angle1;
		}

		/// <summary>
		/// True if sheet must be checked with respect to longitudinal direction.
		/// ( xalarh ekmetalleush )
		/// </summary>
		internal bool GetSheetIsLongitudinal(SlabRegion reg)
		{
			double angle = this.getAngleWithSlabs(reg);
			// Angles above 90 are folded to 180 minus the angle. A sheet counts as longitudinal at 30 degrees or less.
			if (angle > 90)
			{
				angle = 180 - angle;
			}
			const double LIMIT = 30.0;
			if (angle <= LIMIT)
			{
				return true;
			}
			return false;
		}

		internal int GetBeamNofSideSupports(IPoint p1, IPoint p2)
		{
			// Counts beam crossings strictly between p1 and p2 by distance from the start node, so
			// p1 must lie closer to the start than p2. The result is capped at 2.
			IList<IPoint> all_list = provider.GetBeamBeamsIntersections(m_beam);
			int support_count = 0;
			double dist1 = m_beam.Line.DistenceToSatrtNode(p1);
			double dist2 = m_beam.Line.DistenceToSatrtNode(p2);
			foreach (IPoint p in all_list)
			{
				double dist3 = m_beam.Line.DistenceToSatrtNode(p);
				if (dist3 > dist1 && dist3 < dist2)
				{
					support_count++;
				}
			}
			if (support_count > 1)
			{
				support_count = 2;
			}
			return support_count;
		}

		public double GetEffectiveWidth(Detailed_IntersectionInfo info, SIDE side)
		{
			// Without a bounding component there is no slab width on that side.
			if (info.component == null)
			{
				return 0;
			}
			double dist_from_end = 0;
			// The left side reads distance__1 and the right side distance__2; a neighbouring beam
			// shares the slab, so only half the distance is taken.
			if (info.component is Beam)
			{
				if (side == SIDE.LEFTSIDE)
				{
					dist_from_end = info.distance__1 / 2;
				}
				else
				{
					dist_from_end = info.distance__2 / 2;
				}
			}
			else
			{
				if (side == SIDE.LEFTSIDE)
				{
					dist_from_end = info.distance__1;
				}
				else
				{
					dist_from_end = info.distance__2;
				}
			}
			return Math.Abs(dist_from_end);
		}

		/// <summary>
		/// Roof slabs return false. Floor slabs that are composite ask their own manager, and any
		/// other floor slab returns true.
		/// </summary>
		private bool _hasSnow(Slab slab)
		{
			if (slab.Roof_Or_Floor == ROOF_OR_FLOOR.FLOOR)
			{
				if (slab is CompositeSlab)
				{
					CompositeSlab cs = (CompositeSlab)slab;
					CompositeSlabManager man = new CompositeSlabManager(m_con, cs);
					return man.SnowParticipates();
				}
				return true;
			}
			return false;

		}

		public bool HasSnowLoad()
		{
			// All blocks are scanned, decks included, on both sides of each region; the first slab
			// that has snow ends the search.
			foreach (List<SlabRegion> reg_list in total_fullslabList)
			{
				foreach (SlabRegion reg in reg_list)
				{
					Slab slab = (Slab)m_con.Informer.GetConstructionItem(reg.slabLeft);
					if (slab != null)
					{
						if (_hasSnow(slab))
						{
							return true;
						}
					}
					slab = (Slab)m_con.Informer.GetConstructionItem(reg.slabRight);
					if (slab != null)
					{
						if (_hasSnow(slab))
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Highest-weighted roof type over the composite slabs, starting from H, returned as its
		/// integer enum value.
		/// </summary>
		internal int GetRoofType()
		{
			ROOF_TYPE wall_excavation = this.MinRoofType();
			IList<string> name_list = BeamGeometry2D.SlabRegionToSlabNameList(slabList);
			foreach (string name in name_list)
			{
				CompositeSlab cs = (CompositeSlab)m_con.Informer.GetConstructionItem(name);
				ROOF_TYPE type = cs.RoofType;
				if (this.first_worse_than_second(type, wall_excavation))
				{
					wall_excavation = type;
				}
			}
			return (int)wall_excavation;
		}

		private ROOF_TYPE MinRoofType()
		{
			return ROOF_TYPE.H;
		}

		private bool first_worse_than_second(ROOF_TYPE type1, ROOF_TYPE type2)
		{
			int t1 = typeWeight(type1);
			int t2 = typeWeight(type2);
			return (t1 > t2);
		}

		private int typeWeight(ROOF_TYPE type)
		{
			if (type == ROOF_TYPE.H)
			{
				return 1;
			}
			if(type == ROOF_TYPE.I)
			{
				return 2;
			}
			return 0;
		}

		internal bool GetSectionChars_15(
				double xpos, ref double Icomposite, ref double Acomposite)
		{
			Region15 the_reg = new Region15();
			bool found = false;
			// Ranges are closed at both ends, so a point on a shared boundary goes to the earlier
			// region.
			foreach (Region15 reg in this.support_Regions_15)
			{
				if (reg.xpos <= xpos && xpos <= reg.xpos + reg.len)
				{
					the_reg = reg;
					found = true;
					break;
				}
			}
			if (!found)
			{
				throw new Exception("error in 15% procedure");
			}
			// Cracked regions return false and leave Icomposite and Acomposite untouched; callers
			// must then use their own values.
			if (the_reg.cracked)
			{
				return false;
			}
			SlabRegion slab_reg = the_reg.region;
			{
				bool There_is_longitudinal_direction = GetSheetIsLongitudinal(slab_reg);
				CompositeSlabSectionType run_type = MakeRunableCompositeSection(slab_reg);
				double beam_length = 0;
				double E_modulus = 0.0;
				double be1 = 0, be2 = 0;
				{
					// The effective widths are whole-beam averages, not values for this region;
					// their sum is passed as beam_length.
					GetCompositeBeamEffectiveWidths(ref be1, ref be2);
				}
				beam_length = be1 + be2;
				
				MaterialConcrete matConcrete = null;
				MaterialReinforcement matReinf = null;
				MaterialSteelSheet matSS = null;
				GetMaterials(ref matConcrete, ref matReinf, ref matSS);
				E_modulus = matConcrete.E;

				QuickCompositeRics_Inertials_Calc inertial_calc =
					new QuickCompositeRics_Inertials_Calc
						(run_type,
						 There_is_longitudinal_direction,
						 m_beam,
						 m_con,
						 beam_length,
						 E_modulus
						);
				inertial_calc.Calculate(ref Icomposite, ref Acomposite);
				return true;
			}
		}

		internal IList<IPoint> GetSectionChanges_15()
		{
			List<IPoint> changes = new List<IPoint>();
			// Each region's start becomes a change point, plus the end of the last region; points
			// already present are not added again.
			for (int i = 0; i < support_Regions_15.Count; i++)
			{
				Region15 reg = support_Regions_15[i];
				double pos = reg.xpos;
				IPoint p = ((BuildingGeometry.Line)m_beam.Line).
					GetPointToDistanceAbsolute(pos);
				if (p != null && !changes.Contains(p))
				{
					changes.Add(p);
				}
				if (i == support_Regions_15.Count - 1)
				{
					pos = support_Regions_15[i].xpos + support_Regions_15[i].len;
					p = ((BuildingGeometry.Line)m_beam.Line).
						GetPointToDistanceAbsolute(pos);
					if (p != null && !changes.Contains(p))
					{
						changes.Add(p);
					}
				}

			}
			return changes;
		}


	}//class
}//namespace
