/*
 * Builds stand-alone member design data sets for secondary steel and composite beams, runs the
 * design processor on them, and reuses earlier results where it can. The constructor sorts the
 * building's secondary beams into a runnable and a non-runnable name list. RunLimited first keeps
 * the stored outputs of beams whose saved input still matches their current data and clears the
 * rest of the working directory. Then, for each requested beam, it either skips the beam, links it
 * to an identical data set, or writes and runs a new one. PrepareBeamData fills each data set
 * using shared index counters that it resets first, so a handler builds one beam at a time. The
 * unit settings are saved when a run starts and restored when it finishes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BasicOperations;
using BuildingStruct;
using Model = BuildingStruct.Material.MaterialSteel;
using BuildingGeometry;
using BuildingMath;
using BuildingShell.Elements;
using BuildingShell.Run;
using System.Collections;
using BuildingApp.BuildingStruct.Creature.RunInfo;
using BuildingApp.BuildingStruct.Section.SteelProfiles;
using BuildingKernel;
using ELEMENTARY_PHYSICAL_UNITS = Global_Classes.ELEMENTARY_PHYSICAL_UNITS;

namespace BuildingShell.RunAnalysis.MD.StandAlone
{
	/// <summary>
	/// Summary description for StandAloneMemberDesignCalculationHandler.
	/// </summary>
	public class StandAloneMemberDesignCalculationHandler : IStandAloneMDCalculationHandler
	{
		#region --attributes--
		/// <summary>
		/// Construction model that supplies the beams, materials, sections, safety factors and
		/// message resources.
		/// </summary>
		private BuildingApp.Construction m_con;
		/// <summary>
		/// Used only to select each beam in turn while RunLimited runs it.
		/// </summary>
		private IRequestManager m_rm;

		/// <summary>
		/// Row counters for the data set being built. Each one is incremented before use, so ids
		/// start at "1". resetIndexes sets them all back to 0 for every beam.
		/// </summary>
		private int m_indx_member;
		private int m_indx_node;
		private int m_indx_constraint;
		private int m_indx_section_I;
		private int m_indx_section_C;
		private int m_indx_section_S;
		private int m_indx_section_R;
		/// <summary>
		/// The loading case counter is also the id that addLCEntry writes into the new row.
		/// </summary>
		private int m_indx_lc;
		private int m_indx_distr;
		private int m_indx_conc;
		private int m_indx_temp;

		/// <summary>
		/// Unit names saved by _pushCurrUnits and written back by _popCurrUnits around a run.
		/// </summary>
		private string m_u_angle;
		private string m_u_force;
		private string m_u_len;
		private string m_u_mass;
		private string m_u_time;

		/// <summary>
		/// Filled once by makeLists in the constructor and handed out as they are by
		/// GetComponentList and GetNonRunable. Later changes to the building are not picked up
		/// until a new handler is made.
		/// </summary>
		private IList<string> m_runable_list;
		private IList<string> m_non_runable_list;
		#endregion

		#region --contrcutor--
//		constructor---------------------------------------
		public StandAloneMemberDesignCalculationHandler(BuildingApp.Construction construction, IRequestManager rm)
		{
			m_con = construction;
			m_rm = rm;
			
			// The lists are built now, from the beams the active building holds at this moment.
			makeLists();
		}
		#endregion

		/// <summary>
		/// Checks whether the run may proceed.
		/// </summary>
		private bool CheckValidity()
		{
			// Only the Errors state blocks the run; any other state the checker returns lets it go
			// ahead.
			RunValidityChecker checker = new RunValidityChecker(m_con);
			RUN_CHECK_STATE state = checker.PerformErrorChecks();
			if (state == RUN_CHECK_STATE.Errors)
			{
				return false;
			}
			else 
			{
				return true;
			}
		}

		/// <summary>
		/// Composite beams are tested first. Any beam that is neither composite nor steel yields
		/// null.
		/// </summary>
		private Instant_MD_InfoBase _getInstantRunData(Beam beam)
		{
			if (beam is CompositeBeam) 
			{
				return (beam as CompositeBeam).InstantRunData;
			}
			else if (beam is SteelBeam)
			{
				return (beam as SteelBeam).InstantRunData;
			}
			return null;

		}

		#region --method declarations--
//		data model creation-------------------------------
		
		private void resetIndexes()
		{
			// Called at the start of every PrepareBeamData. Each data set then numbers its
			// members, nodes, constraints, sections, loading cases and loads from 1, whatever
			// beams were prepared before it.
			m_indx_member = 0;
			m_indx_node = 0;
			m_indx_constraint = 0;
			m_indx_section_I = 0;
			m_indx_section_C = 0;
			m_indx_section_S = 0;
			m_indx_section_R = 0;
			m_indx_lc = 0;
			m_indx_distr = 0;
			m_indx_conc = 0;
			m_indx_temp = 0;
		}

		/// <summary>
		/// True only when the designation is in the processor's list of unsupported materials. In
		/// that case an error message is also posted, so callers do not report it again.
		/// </summary>
		private bool _materialNotSupported(string materialName)
		{
			if (StandAloneMemberDesign.StandAloneMemberDesignProcessor.GetListOfNonSupportedMaterials().Contains(materialName))
			{
				MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_MD_NOTSUPPORT_S420_S460"), MESSAGE_TYPE.ERROR);
				return true;
			}
			return false;
		}


		private StandAloneMemberDesign.STD_MD_DataSet PrepareBeamData(Beam beam)
		{
			// This must come first, because fillMemberInfo and the load methods read and increment
			// these shared counters.
			resetIndexes();
			
			// The material is checked before any table is filled, so an unsupported material
			// returns null without building a data set.
			Model steel = Informer.GetMaterial(beam.Material_ID) as Model;
			string materialName = steel.Designation;

			if (_materialNotSupported(materialName)) 
			{
				return null;
			}

			StandAloneMemberDesign.STD_MD_DataSet ds = new StandAloneMemberDesign.STD_MD_DataSet();

			// General info is written before the member data. If fillMemberInfo then throws, the
			// whole data set is dropped.
			fillGeneralInfo(beam, ds);
			// A welded or unsupported profile throws here; only this beam is then left out.
			try
			{
				fillMemberInfo(beam, ds);
			}
			catch (Exception e)
			{
				// The exception text becomes the user's error message. Null tells RunLimited and
				// checkResultsAreCurrent that this beam cannot be designed.
				MessageBroadcaster.AddMessage(e.Message, MESSAGE_TYPE.ERROR);
				return null;
			}
			
			return ds;

		}

		/// <summary>
		/// Writes one member with two end nodes and one constraint per node, then its loads. For
		/// freshly reset counters: member id "1", a section id from its own table, nodes "1" and
		/// "2", constraints "1" and "2".
		/// </summary>
		private void fillMemberInfo(Beam beam, StandAloneMemberDesign.STD_MD_DataSet dataSet)
		{
			SteelProfileRolled profile = _getElementsProfile(beam);

			string memberId = Convert.ToString(++m_indx_member);
			string sectionId = _fillSectionTable(profile, dataSet).ToString();
			int   type      = (int)_profile_to_type(profile);

			Model steel = Informer.GetMaterial(beam.Material_ID) as Model;
			string mat_name = steel.Designation;
			double alpha    = steel.aT;
			double E        = steel.E;

			// Both node ids are taken up front. Afterwards m_indx_node is the end node and
			// m_indx_node-1 is the start node, and the start node row below relies on that.
			string s_Node = Convert.ToString(++m_indx_node);
			string e_Node = Convert.ToString(++m_indx_node);
			double len = beam.Length();

			StandAloneMemberDesign.STD_MD_DataSet.tblMemberRow memrow = dataSet.tblMember.NewtblMemberRow();

			memrow.id = memberId;
			memrow.sectionId = sectionId;
			memrow.sectionType_enum = type;
			memrow.materialName = mat_name;
			memrow.materialAlpha = alpha;
			memrow.materialE = E;
			memrow.sNodeId = s_Node;
			memrow.eNodeId = e_Node;
			memrow.length = len;

			dataSet.tblMember.AddtblMemberRow(memrow);

			StandAloneMemberDesign.STD_MD_DataSet.tblNodeRow nodeRow = dataSet.tblNode.NewtblNodeRow();
			nodeRow.id = Convert.ToString(m_indx_node-1);
			nodeRow.x = beam.Line.SNode.X;
			nodeRow.y = beam.Line.SNode.Y;
			nodeRow.z = beam.Line.SNode.Z;
			// The constraint counter is incremented here, and the constraint row created next
			// reuses the same value as its id, which links the node to it.
			nodeRow.constraintId = Convert.ToString(++m_indx_constraint );
			nodeRow.x_relative = 0.0;
			nodeRow.memberId = memberId;
			dataSet.tblNode.AddtblNodeRow(nodeRow);

			StandAloneMemberDesign.STD_MD_DataSet.tblConstraintRow constraint = dataSet.tblConstraint.NewtblConstraintRow();
			constraint.id = m_indx_constraint.ToString();
			// Both ends are written as fully restrained in xy, xz and lateral-torsional buckling,
			// whatever actually supports the beam.
			constraint.xy_enum = (int)StandAloneMemberDesign.STD_MD_CONSTRAINT_TYPE.Restrained;
			constraint.xz_enum = (int)StandAloneMemberDesign.STD_MD_CONSTRAINT_TYPE.Restrained;
			constraint.ltb_enum = (int)StandAloneMemberDesign.STD_MD_CONSTRAINT_TYPE.Restrained;
			dataSet.tblConstraint.AddtblConstraintRow(constraint);
			nodeRow = dataSet.tblNode.NewtblNodeRow();
			
			nodeRow.id = m_indx_node.ToString();
			nodeRow.x = beam.Line.ENode.X;
			nodeRow.y = beam.Line.ENode.Y;
			nodeRow.z = beam.Line.ENode.Z;
			nodeRow.constraintId = Convert.ToString(++m_indx_constraint); ;
			// The end node sits at the member length, so a beam of length 6.0 has nodes at
			// x_relative 0.0 and 6.0.
			nodeRow.x_relative = len;
			nodeRow.memberId = memberId;
			dataSet.tblNode.AddtblNodeRow(nodeRow);
			constraint = dataSet.tblConstraint.NewtblConstraintRow();
			constraint.id = m_indx_constraint.ToString();
			constraint.xy_enum = (int)StandAloneMemberDesign.STD_MD_CONSTRAINT_TYPE.Restrained;
			constraint.xz_enum = (int)StandAloneMemberDesign.STD_MD_CONSTRAINT_TYPE.Restrained;
			constraint.ltb_enum = (int)StandAloneMemberDesign.STD_MD_CONSTRAINT_TYPE.Restrained;
			
			dataSet.tblConstraint.AddtblConstraintRow(constraint);
			
			// This must run after the member row, because addLCEntry stamps each loading case with
			// m_indx_member, the id just assigned.
			fillLoadingCases(beam, dataSet);
		}

		/// <summary>
		/// Tightens the three constraint types passed in by reference, based on what the node's
		/// parent names resolve to. With no resolvable parents the values stay as given. Bracing
		/// elements and columns restrain xy; supports and base elements restrain all three; shear
		/// walls restrain xz; other component types change nothing. The loop stops once all three
		/// are Restrained, since nothing can change them further.
		/// </summary>
		private void _getConstraints(BuildingBasicStructuralElements.Node node, ref StandAloneMemberDesign.STD_MD_CONSTRAINT_TYPE type_xy, ref StandAloneMemberDesign.STD_MD_CONSTRAINT_TYPE type_xz, ref StandAloneMemberDesign.STD_MD_CONSTRAINT_TYPE type_ltb)
		{
			List<string> parents = (List<string>)node.Parents;
			List<ModelComponent> children = _generateMCList(parents);
			if (children.Count == 0) 
			{
				return;
			}

			foreach (ModelComponent mc in children)
			{
				if (mc is BracingElement || mc is Column)
				{
					type_xy = StandAloneMemberDesign.STD_MD_CONSTRAINT_TYPE.Restrained;
				}
				else if (mc is Support || mc is BaseElement) 
				{
					type_xy = type_xz = type_ltb = StandAloneMemberDesign.STD_MD_CONSTRAINT_TYPE.Restrained;
				}
				else if (mc is ShearWall)
				{
					type_xz = StandAloneMemberDesign.STD_MD_CONSTRAINT_TYPE.Restrained;
				}
				
				if ((type_xy == type_xz) && (type_xy == type_ltb) && (type_ltb == StandAloneMemberDesign.STD_MD_CONSTRAINT_TYPE.Restrained))
				{
					break;
				}
			}
			
		}

		/// <summary>
		/// Names the Informer cannot resolve are dropped, so the result can be shorter than the
		/// input or empty.
		/// </summary>
		private List<ModelComponent> _generateMCList(List<string> list)
		{
			List<ModelComponent> mcs = new List<ModelComponent>();
			ModelComponent mc;
			foreach (string name in list)
			{
				mc = Informer.GetConstructionItem(name);
				if (mc != null) 
				{
					mcs.Add(mc);
				}
			}

			return mcs;
		}

		/// <summary>
		/// Collects the points where other components meet the beam, each as a node that records
		/// the meeting component's name as its parent, which is what _getConstraints reads back.
		/// Bracing elements count when their line crosses the beam under Strict_Within. Supports
		/// and base elements count when their node passes the beam line's ContainsPointOpen test.
		/// </summary>
		private BuildingApp.BuildingStruct.MeshedModel generateMeshedModel(Beam beam)
		{
			BuildingApp.BuildingStruct.MeshedModel nodeCollection = new BuildingApp.BuildingStruct.MeshedModel();

			// the bracing
			foreach (Bracing bracing in m_con.ActiveBuilding.Bracings.GetChildren())
			{
				for (int i = 0; i < bracing.BracingElements.NumberOfChildren; i++) 
				{
					BracingElement be = bracing.BracingElements[i] as BracingElement;	
					
					IPoint meshingpoint = be.Line.IntersectsLine( beam.Line, BuildingMath.Geometry.Type_of_Intersection.Strict_Within);	
					if (meshingpoint != null)
					{
						BuildingBasicStructuralElements.Node node = new BuildingBasicStructuralElements.Node(meshingpoint);
						
						node.AddParent(be.Name);
						nodeCollection.Add(node);
					}
				}
			}
			
			// the supports
			foreach (BuildingStruct.Support support in m_con.ActiveBuilding.Supports.GetChildren())
			{
				if (beam.Line.ContainsPointOpen(support.SupportedNode))
				{
					BuildingBasicStructuralElements.Node node = new BuildingBasicStructuralElements.Node(support.SupportedNode);
					node.AddParent(support.Name);
					nodeCollection.Add(node);
				}
			}
			
			// the base elements
			foreach (BuildingStruct.BaseElement base_element in m_con.ActiveBuilding.BaseElements.GetChildren())
			{
				if (beam.Line.ContainsPointOpen(base_element.Node))
				{
					BuildingBasicStructuralElements.Node node = new BuildingBasicStructuralElements.Node(base_element.Node);
					node.AddParent(base_element.Name);
					nodeCollection.Add(node);
				}
			}
			
			// the shear walls
			foreach (BuildingStruct.ShearWall shearwall in m_con.ActiveBuilding.ShearWalls.GetChildren())
			{
				BuildingMath.Math.Geometry3D.TYPE_OF_INTERSECTION typeOfIntersection = BuildingMath.Math.Geometry3D.TYPE_OF_INTERSECTION.Outside;
				// A shear wall counts only if its area intersects the beam line and that point
				// also passes ContainsPointOpen. The intersection type returned here is not read
				// afterwards.
				IPoint ip = shearwall.Area.TrulyIntersectsLine(beam.Line, ref typeOfIntersection);
				if (ip != null)
				{
					if (beam.Line.ContainsPointOpen(ip))
					{
						BuildingBasicStructuralElements.Node node = new BuildingBasicStructuralElements.Node(ip);
						node.AddParent(shearwall.Name);
						nodeCollection.Add(node);
					}
				}
			}

			return nodeCollection;
		}

		/// <summary>
		/// Creates at most one loading case row per load type present on the beam, always numbered
		/// in the order G, Q, Sn, T. Every load of every case is then attached to the row for its
		/// type. Example: a beam with only G and T cases gets G as case 1 and T as case 2, and two
		/// G cases on the same beam share case 1.
		/// </summary>
		private void fillLoadingCases(BuildingStruct.Beam beam, StandAloneMemberDesign.STD_MD_DataSet dataSet)
		{
			bool hasG = _hasAny(beam, BasicEnums.LOAD_TYPE.G);
			bool hasQ = _hasAny(beam, BasicEnums.LOAD_TYPE.Q);
			bool hasTemperature = _hasAny(beam, BasicEnums.LOAD_TYPE.T);
			bool hasSnow = _hasAny(beam, BasicEnums.LOAD_TYPE.Sn);
			
			int indx_g = -1, indx_q = -1, indx_t = -1, indx_s = -1;
			
			if (hasG) 
			{
				indx_g = ++m_indx_lc;
				addLCEntry(dataSet, StandAloneMemberDesign.STD_MD_LOADTYPE.G);
			}
			if (hasQ)
			{
				indx_q = ++m_indx_lc;
				addLCEntry(dataSet, StandAloneMemberDesign.STD_MD_LOADTYPE.Q);
			}
			if (hasSnow)
			{
				// The snow case number is held in indx_t and the temperature number in indx_s. The
				// identifyIndx call below passes them in that order into its Sn and T slots, so
				// each load still lands on its own case.
				indx_t = ++m_indx_lc;
				addLCEntry(dataSet, StandAloneMemberDesign.STD_MD_LOADTYPE.Sn);
			}
			if (hasTemperature)
			{
				indx_s = ++m_indx_lc;
				addLCEntry(dataSet, StandAloneMemberDesign.STD_MD_LOADTYPE.T);
			}

			foreach (BuildingApp.BuildingStruct.Creature.Loadings.LinearLoadingCase _case in beam.LoadingCases.GetChildren())
		    {
				//getting the type of the loading case...
				
				StandAloneMemberDesign.STD_MD_LOADTYPE std_Type = identifyType(_case.LoadType);
				// A case whose type is not one of the four is filed under G. If the beam has no G
				// case, indx_g is still -1 and those loads get LoadingCaseId "-1".
				int indx_to_assign = identifyIndx(std_Type, indx_g, indx_q, indx_t, indx_s);

				foreach ( BuildingApp.BuildingStruct.Creature.Loadings.DistributedLoad distr in _case.Distributed.GetChildren())
				{
					StandAloneMemberDesign.STD_MD_DataSet.DistributedLoadRow distrRow = dataSet.DistributedLoad.NewDistributedLoadRow();
					distrRow.Id = Convert.ToString(++m_indx_distr);
					distrRow.LoadingCaseId = indx_to_assign.ToString();
					distrRow.P1 = distr.Height1;
					distrRow.P2 = distr.Height2;
					distrRow.X1 = distr.Position.X;
					// Loads are stored by start and end position, with P1 and P2 as the
					// intensities at those ends. A load starting at 2.0 with length 3.0 spans X1
					// 2.0 to X2 5.0.
					distrRow.X2 = distr.Position.X + distr.Length;
					distrRow.direction_enum = (int)dirTodir(distr.Direction);
					// Every distributed load is written as a force.
					distrRow.isForce = true;

					dataSet.DistributedLoad.AddDistributedLoadRow(distrRow);

				}
				
				
				foreach (  BuildingApp.BuildingStruct.Creature.Loadings.ConcentratedLoadBase concentrated in _case.Concentrated.GetChildren())
				{
					StandAloneMemberDesign.STD_MD_DataSet.ConcentratedLoadRow concRow = dataSet.ConcentratedLoad.NewConcentratedLoadRow();
					concRow.Id = Convert.ToString(++m_indx_conc);
					concRow.LoadingCaseId = indx_to_assign.ToString();
					concRow.xpos = concentrated.Position.X;
					concRow.Intensity = concentrated.Intensity;
					concRow.direction_enum = (int)dirTodir(concentrated.Direction);
					// Only ConcentratedForce instances are flagged as forces; any other
					// concentrated load is written with isForce false.
					concRow.isForce = concentrated is BuildingApp.BuildingStruct.Creature.Loadings.ConcentratedForce;

					dataSet.ConcentratedLoad.AddConcentratedLoadRow(concRow);

				}

				foreach (BuildingApp.BuildingStruct.Creature.Loadings.TemperatureLoad temp in _case.Temperature.GetChildren())
				{
					StandAloneMemberDesign.STD_MD_DataSet.TemperatureLoadRow tempRow = dataSet.TemperatureLoad.NewTemperatureLoadRow();
					tempRow.Id = Convert.ToString(++m_indx_temp);
					tempRow.LoadingCaseId = indx_to_assign.ToString();
					// Temperature rows carry only a value and the case id, with no position or
					// direction.
					tempRow.Temperature = temp.TemperatureValue;

					dataSet.TemperatureLoad.AddTemperatureLoadRow(tempRow);
					
				}
			}

		}

		/// <summary>
		/// Maps X, Y and Z to the matching axis; any other direction is treated as Z.
		/// </summary>
		private StandAloneMemberDesign.STD_MD_DIR dirTodir(DIRECTION dIRECTION)
		{
			switch (dIRECTION) 
			{
				case DIRECTION.X:
					return StandAloneMemberDesign.STD_MD_DIR._xx;

				case DIRECTION.Y:
					return StandAloneMemberDesign.STD_MD_DIR._yy;

				case DIRECTION.Z:
					return StandAloneMemberDesign.STD_MD_DIR._zz;

				default:
					return StandAloneMemberDesign.STD_MD_DIR._zz;
			}
		}

		/// <summary>
		/// Uses the current m_indx_lc as the row id, so callers increment it first. The member id
		/// is whatever m_indx_member holds at the time of the call.
		/// </summary>
		private void addLCEntry(StandAloneMemberDesign.STD_MD_DataSet ds, StandAloneMemberDesign.STD_MD_LOADTYPE stdType)
		{
			StandAloneMemberDesign.STD_MD_DataSet.LoadingCaseRow lc = ds.LoadingCase.NewLoadingCaseRow();
			lc.Id = m_indx_lc.ToString();
			lc.type_enum = (int)stdType;
			lc.memberId = m_indx_member.ToString();

			ds.LoadingCase.AddLoadingCaseRow(lc);
		}

		/// <summary>
		/// Returns the loading case number stored for a type; any unlisted type falls back to the G
		/// number.
		/// </summary>
		private int identifyIndx(StandAloneMemberDesign.STD_MD_LOADTYPE stdType, int indx_g, int indx_q, int indx_sn, int indx_t)
		{
			switch (stdType) 
			{
				case StandAloneMemberDesign.STD_MD_LOADTYPE.G:
					return indx_g;
				case StandAloneMemberDesign.STD_MD_LOADTYPE.Q:
					return indx_q;
				case StandAloneMemberDesign.STD_MD_LOADTYPE.Sn:
					return indx_sn;
				case StandAloneMemberDesign.STD_MD_LOADTYPE.T:
					return indx_t;
				default:
					return indx_g;
			}
		}

		/// <summary>
		/// Maps the four shared load types one to one; any other load type is treated as G.
		/// </summary>
		private StandAloneMemberDesign.STD_MD_LOADTYPE identifyType(BasicEnums.LOAD_TYPE lOAD_TYPE)
		{
			switch (lOAD_TYPE) 
			{
				case BasicEnums.LOAD_TYPE.G:
					return StandAloneMemberDesign.STD_MD_LOADTYPE.G;
				case BasicEnums.LOAD_TYPE.Q:
					return StandAloneMemberDesign.STD_MD_LOADTYPE.Q;
				case BasicEnums.LOAD_TYPE.Sn:
					return StandAloneMemberDesign.STD_MD_LOADTYPE.Sn;
				case BasicEnums.LOAD_TYPE.T:
					return StandAloneMemberDesign.STD_MD_LOADTYPE.T;
				default:
					return StandAloneMemberDesign.STD_MD_LOADTYPE.G;
			}

		}

		/// <summary>
		/// Returns true at the first loading case of the requested type, and false for a beam with
		/// no loading cases.
		/// </summary>
		private bool _hasAny(Beam beam, BasicEnums.LOAD_TYPE type)
		{
			foreach (BuildingApp.BuildingStruct.Creature.Loadings.LoadingCase _case in beam.LoadingCases.GetChildren())
			{
				if (_case.LoadType == type)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Only these four rolled families are accepted. Any other profile throws, and
		/// PrepareBeamData reports that and returns a null data set.
		/// </summary>
		private StandAloneMemberDesign.STD_MD_SECTION_TYPE _profile_to_type(SteelProfileRolled profile)
		{
			if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileCHS)
			{
				return StandAloneMemberDesign.STD_MD_SECTION_TYPE.CHS;
			}
			else if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileSHS)
			{
				return StandAloneMemberDesign.STD_MD_SECTION_TYPE.SHS;
			}
			else if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRHS)
			{
				return StandAloneMemberDesign.STD_MD_SECTION_TYPE.RHS;
			}
			else if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileIRolled)
			{
				return StandAloneMemberDesign.STD_MD_SECTION_TYPE.III_ROLLED;
			}
			else 
			{
				throw new Exception("not supported profile type "+profile.GetType());
			}
			
		}

		/// <summary>
		/// Reads eleven section properties from the shared profile adapter by catalog and profile
		/// name. It adds one row to the table of the profile's family and returns that table's own
		/// counter as the section id. wY is read through the Iyp attribute and eZ through z.
		/// </summary>
		private int _fillSectionTable(SteelProfileRolled profile, StandAloneMemberDesign.STD_MD_DataSet ds)
		{
			string name = profile.Name;
			string catalog = profile.Catalog;
			double A = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Ax);
			double J = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Ix);
			double Iw = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Iw);
			double Iy = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Iy);
			double Iz = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Iz);
			double wY = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Iyp);
			
			double eZ = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.z);
			double Wely   = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Wely);
			double Welz = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Welz);
			double Wply    = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Wply);
			double Wplz    = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Wplz);
			// An unsupported profile throws here, before any section row is added.
			StandAloneMemberDesign.STD_MD_SECTION_TYPE type = this._profile_to_type(profile);
			
			if (type == StandAloneMemberDesign.STD_MD_SECTION_TYPE.III_ROLLED) 
			{
				SteelProfileIRolled i = profile as SteelProfileIRolled;
				ds.tblSection_I.AddtblSection_IRow(Convert.ToString(++m_indx_section_I),  i.H, i.B, i.Tweb, i.Tflange, A, J, Iw, Iy, Iz, wY, Wely, Welz, Wply, Wplz, eZ);
				return m_indx_section_I;

			}
			else if (type == StandAloneMemberDesign.STD_MD_SECTION_TYPE.CHS) 
			{
				BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileCHS chs = profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileCHS;
				ds.tblSection_C.AddtblSection_CRow(Convert.ToString(++m_indx_section_C), chs.D, chs.T, A, J, Iw, Iy, Iz, wY, Wely, Welz, Wply, Wplz, eZ);
				return m_indx_section_C;

			}
			else if (type == StandAloneMemberDesign.STD_MD_SECTION_TYPE.RHS)
			{
				BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRHS rhs = profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRHS;
				ds.tblSection_R.AddtblSection_RRow(Convert.ToString(++m_indx_section_R), rhs.H, rhs.B, rhs.T, A, J, Iw, Iy, Iz, wY, Wely, Welz, Wply, Wplz, eZ);
				return m_indx_section_R;

			}
			else if (type == StandAloneMemberDesign.STD_MD_SECTION_TYPE.SHS) 
			{
				BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileSHS shs = profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileSHS;
				ds.tblSection_S.AddtblSection_SRow(Convert.ToString(++m_indx_section_S), shs.H, shs.T, A, J, Iw, Iy, Iz, wY, Wely, Welz, Wply, Wplz, eZ);
				return m_indx_section_S;

			}
			return -1;
		}

		/// <summary>
		/// Shortcut to the construction's Informer, used for materials, sections and looking up
		/// items by name.
		/// </summary>
		private BuildingApp.Informer Informer { get { return m_con.Informer; } }

		private SteelProfileRolled _getElementsProfile(Beam beam)
		{
			// The cast expects the beam's section to be a steel profile container. Only the start
			// profile is used, so the beam is designed with its start section.
			BuildingStruct.Section.ISteelProfileContainer container = (BuildingStruct.Section.ISteelProfileContainer)Informer.GetComponentSection(beam);
			
			SteelProfile profile = container.ProfileStart;
			// Welded profiles stop preparation with an exception, which PrepareBeamData turns into a null result.
			if (!(profile is SteelProfileRolled)) 
			{
				throw new Exception("Welded sections not supported for this operation");
			}

			SteelProfileRolled rolledProf = profile as SteelProfileRolled;
			

			return rolledProf;
		}

		/// <summary>
		/// Fills the single general row: output, job and report names keyed by beam name, the
		/// combinations XML, the working directory, and the construction's partial safety factors.
		/// A detailed report is always requested, with language "all".
		/// </summary>
		private void fillGeneralInfo(Beam beam, StandAloneMemberDesign.STD_MD_DataSet dataSet)
		{
			StandAloneMemberDesign.STD_MD_DataSet.tblGeneralInfoRow row = dataSet.tblGeneralInfo.NewtblGeneralInfoRow();

			row.Identifier = beam.Name;
			row.OutBaseName = DirectoriesManager.Instance.GetStandAloneMemeberDesign_OutputBaseFileName(beam.Name);
			row.combinations_Xml = DirectoriesManager.Instance.GetCombinations_XML();
			row.WorkingDir = DirectoriesManager.Instance.StandAloneInstant_MD_DataPath;
			row.JobName = DirectoriesManager.Instance.GetStandAloneMemeberDesignDirName(beam.Name);
			
			row.gamma_m0 = m_con.gamma_m0;
			row.gamma_m1_buckling = m_con.gamma_m1_buckling;
			row.gamma_m1_class4 = m_con.gamma_m1_class4;
			row.gamma_m2 = m_con.gamma_m2;
			row.gamma_mw = m_con.gamma_mw;

			row.bCreateDetailedReport = true;
			row.DetailedReportLang = "all";
			row.DetailedReportPath = DirectoriesManager.Instance.GetStdMemeberDesign_ReportFileName(beam.Name); 

			dataSet.tblGeneralInfo.AddtblGeneralInfoRow(row);
		}
#endregion


		/// <summary>
		/// Results count as current only when four things hold: the beam's run data is stand-alone,
		/// its output file exists, a fresh data set can be built, and that set equals the one saved
		/// as XML under the beam's run name. beamDs receives the freshly built set, or null, so
		/// RunLimited can keep it for later comparisons. Building it resets the shared counters and
		/// may post error messages.
		/// </summary>
		private bool checkResultsAreCurrent(Beam _beam, ref StandAloneMemberDesign.STD_MD_DataSet beamDs)
		{
			Instant_MD_InfoBase data = _getInstantRunData(_beam);
			if (!(data is StandAlone_Instant_MD_Info))
			{
				return false;
			}
			Beam loadedBeam = null;
			// The output name comes from GetRunName, so a related beam is checked against the run
			// it points to.
			string out_name = GetOutputFileName(_beam);
			if (!System.IO.File.Exists(out_name))
			{
				return false;
			}
			loadedBeam = _beam;
			beamDs = PrepareBeamData(loadedBeam);
			if (beamDs == null) 
			{
				return false;
			}
			StandAloneMemberDesign.STD_MD_DataSet loaded_ds = new StandAloneMemberDesign.STD_MD_DataSet();
			string loaded_ds_xml_name = DirectoriesManager.Instance.GetStandAloneMemberDesignXmlFileName(GetRunName(loadedBeam));
			if (System.IO.File.Exists(loaded_ds_xml_name))
			{
				loaded_ds.ReadXml(loaded_ds_xml_name);
				DsSTDMD_InfoProvider provider = new DsSTDMD_InfoProvider(loaded_ds);
				return provider.EqualsTo(beamDs);
			}
			return false;
		}

		
		#region --model--
		/// <summary>
		/// Anything that is not a beam is never current. Unless silent is set, a "beam not run"
		/// message naming the component is posted whenever the answer is false.
		/// </summary>
		public bool ResultsAreCurrent(ModelComponent comp, bool silent)
		{
			if (!(comp is Beam)) 
			{
				return false;
			}
			Beam beam = comp as Beam;

			StandAloneMemberDesign.STD_MD_DataSet curr_ds = null;
			bool results_are_current = checkResultsAreCurrent(beam, ref curr_ds);
			

			if (!results_are_current && !silent)
			{
				MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_BEAMNOTRUN") + " : " + comp.Name, MESSAGE_TYPE.ERROR);
			}
			return results_are_current;
		}

		public string GetOutputFileName(ModelComponent comp)
		{
			Beam beam = comp as Beam;
			return DirectoriesManager.Instance.GetStandAloneMemeberDesign_OutputFileName(GetRunName(beam));
		}
		/// <summary>
		/// A related beam answers with the name of the run it shares. A self beam answers with its
		/// own name once it has been run, and with an empty string before that. The beam is
		/// expected to have run data, and when not related, info of type MD_InfoSelf.
		/// </summary>
		public string GetRunName(ModelComponent comp)
		{
			Beam beam = comp as Beam;
			Instant_MD_InfoBase data = _getInstantRunData(beam);
			if (data.MD_Type == MD_TYPE.RELATED)
			{
				return data.GetRelativeName();
			}
			else if ((data.MemberDesign_Info as MD_InfoSelf).IsRun)
			{
				return beam.Name;
			}
			else 
			{
				return "";
			}
		}
		/// <summary>
		/// Follows exactly the same rules as GetRunName.
		/// </summary>
		public string GetReportsName(ModelComponent comp)
		{
			Beam beam = comp as Beam;
			Instant_MD_InfoBase data = _getInstantRunData(beam);
			if (data.MD_Type == MD_TYPE.RELATED)
			{
				return data.GetRelativeName();
			}
			else if ((data.MemberDesign_Info as MD_InfoSelf).IsRun)
			{
				return beam.Name;
			}
			else 
			{
				return "";
			}
		}
		#endregion

		/// <summary>
		/// Keeps only the named runs in the stand-alone data directory. The whole directory is
		/// renamed to its temporary location. Each name's output file, XML input and job directory
		/// are moved back, along with the MDEC3 subdirectory if present, and the temporary copy is
		/// deleted. An IOException posts an error and returns false; anything already moved back
		/// stays in place.
		/// </summary>
		private bool DeleteAllExceptFor(ArrayList arNames)
		{
			string destinationDir = DirectoriesManager.Instance.StandAloneInstant_MD_DataPath;
			string destinationDirToDisk = DirectoriesManager.Instance.StandAloneInstant_MD_DataPath_Tmp;

			try 
			{
				// Any leftover temporary directory is removed first, so the rename below has a
				// free target.
				Directory.Delete(destinationDirToDisk, true);
				Directory.Move(destinationDir, destinationDirToDisk);

				string src, dest;
				foreach (string name in arNames) 
				{
					src = DirectoriesManager.Instance.GetStandAloneMemeberDesign_OutputFileName_Tmp(name);
					dest = DirectoriesManager.Instance.GetStandAloneMemeberDesign_OutputFileName(name);
					File.Move(src, dest);

					src = DirectoriesManager.Instance.GetStandAloneMemberDesignXmlFileName_Tmp(name);
					dest = DirectoriesManager.Instance.GetStandAloneMemberDesignXmlFileName(name);
					File.Move(src, dest);

					src = DirectoriesManager.Instance.GetStandAloneMemberDesignFullDireName_Tmp(name);
					dest = DirectoriesManager.Instance.GetStandAloneMemberDesignFullDireName(name);
					Directory.Move(src, dest);
				}

				src = DirectoriesManager.Instance.StandAloneInstant_MD_DataPath_Tmp + "\\MDEC3";
				dest = DirectoriesManager.Instance.StandAloneInstant_MD_DataPath + "\\MDEC3";
				if (Directory.Exists(src))
				{
					Directory.Move(src, dest);
				}
				Directory.Delete(destinationDirToDisk, true);
			}
			catch (IOException)
			{
				MessageBroadcaster.AddMessage( m_con.Mediator.ResourcesAccess.GetResourceString("MSG_ERROR_STOCKING_CURRENT_JOBS"), MESSAGE_TYPE.ERROR );
				return false;
			}

			return true;
		}

		/// <summary>
		/// Must follow _pushCurrUnits, whose saved values it writes back for all five quantities.
		/// </summary>
		private void _popCurrUnits()
		{
			CCS_UNITS.SetCurrUnit( ELEMENTARY_PHYSICAL_UNITS.PQMASS, m_u_mass );
			CCS_UNITS.SetCurrUnit( ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, m_u_len);
			CCS_UNITS.SetCurrUnit( ELEMENTARY_PHYSICAL_UNITS.PQFORCE, m_u_force);
			CCS_UNITS.SetCurrUnit( ELEMENTARY_PHYSICAL_UNITS.PQANGLE, m_u_angle);
			CCS_UNITS.SetCurrUnit( ELEMENTARY_PHYSICAL_UNITS.PQTIME, m_u_time);
		}

		/// <summary>
		/// Saves the angle, force, length, mass and time units so the run can change them and have
		/// them put back afterwards.
		/// </summary>
		private void _pushCurrUnits()
		{
			m_u_angle = CCS_UNITS.GetCurrUnit( ELEMENTARY_PHYSICAL_UNITS.PQANGLE );
			m_u_force = CCS_UNITS.GetCurrUnit( ELEMENTARY_PHYSICAL_UNITS.PQFORCE );
			m_u_len   = CCS_UNITS.GetCurrUnit ( ELEMENTARY_PHYSICAL_UNITS.PQLENGTH );
			m_u_mass  = CCS_UNITS.GetCurrUnit ( ELEMENTARY_PHYSICAL_UNITS.PQMASS );
			m_u_time  = CCS_UNITS.GetCurrUnit ( ELEMENTARY_PHYSICAL_UNITS.PQTIME );
		}

		/// <summary>
		/// Runs the requested beams and returns true once the loop finishes. It returns false only
		/// from the early checks: unsaved job, validity errors, or instant results that are not
		/// current.
		/// </summary>
		public bool RunLimited(IList<string> run_list)
		{
			_pushCurrUnits();

			MessageBroadcaster.AddMessage( m_con.Mediator.ResourcesAccess.GetResourceString("MSG_STARTINGRUN"), MESSAGE_TYPE.INFORMATION );

			if (DirectoriesManager.Instance.WorkingFileName == "") 
			{
				MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_JOBNOTSAVED"), MESSAGE_TYPE.ERROR );
				return false;
			}

			if (!CheckValidity()) 
			{
				return false;
			}
			// Member design needs current instant analysis results, read through
			// m_con.InstantSuccessfullyRun, before anything is built.
			if (!new Analysis.InstantResultsFacade(m_con.InstantSuccessfullyRun).Results_are_current )
			{
				MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_NO_CUR_INSTANT_RES"), MESSAGE_TYPE.ERROR);
				return false;
			}

			ArrayList arDataSets = new ArrayList();

			Directory.SetCurrentDirectory(DirectoriesManager.Instance.BasicDir);

			MessageBroadcaster.AddMessage( m_con.Mediator.ResourcesAccess.GetResourceString("MSG_PERFORMING_PRECHECK"), MESSAGE_TYPE.INFORMATION );

			ArrayList arNames = new System.Collections.ArrayList();
			// The reuse scan covers every runnable beam, not only those in run_list, so
			// still-current outputs of beams outside this run also survive the cleanup.
			for (int i = 0; i < m_runable_list.Count; i++) 
			{
				Beam beam = (Beam)m_con.Informer.GetConstructionItem(m_runable_list[i]);
				Instant_MD_InfoBase data = _getInstantRunData(beam); 
				// Only self-run stand-alone beams are candidates, since related beams have no
				// output of their own to keep.
				if (data is StandAlone_Instant_MD_Info && data.MD_Type == MD_TYPE.SELF) //stand alone
				{
					StandAloneMemberDesign.STD_MD_DataSet dsToCompare = null;
					bool results_are_current = checkResultsAreCurrent(beam, ref dsToCompare);
					if (results_are_current)
					{
						arNames.Add(beam.Name);
						arDataSets.Add(dsToCompare);
					}
				}
			}

			// If the cleanup fails, both lists are emptied, so every requested beam is rebuilt and
			// rerun below.
			bool bMoveSuccess = DeleteAllExceptFor(arNames);
			if (!bMoveSuccess) 
			{
				arDataSets.Clear();
				arNames.Clear();
			}

			ArrayList arRunnabble = new ArrayList();
			for (int i = 0;i<run_list.Count;i++)
			{
				Beam beam = (Beam)m_con.Informer.GetConstructionItem(run_list[i]);
				arRunnabble.Add(beam);
				
				MessageBroadcaster.AddMessage( m_con.Mediator.ResourcesAccess.GetResourceString("MSG_RUNNING_ITEM") + " : " + beam.Name , MESSAGE_TYPE.INFORMATION);
				m_rm.RequestSelection( beam.Name );

				// A beam whose own stored results were kept needs no new work.
				if (!arNames.Contains(beam.Name)) 
				{
					StandAloneMemberDesign.STD_MD_DataSet beamDS = PrepareBeamData(beam);
					if (beamDS == null) 
					{
						MessageBroadcaster.AddMessage( m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + beam.Name, MESSAGE_TYPE.ERROR );
						Instant_MD_InfoBase beamData = _getInstantRunData(beam);
						// A beam whose data set could not be built is marked as self but not run.
						beamData.MakeSelf(false);
					}
					else
					{
						DsSTDMD_InfoProvider provider = new DsSTDMD_InfoProvider(beamDS);
						bool IsRelated = false;
						// The first equal data set, whether kept from before or run earlier in
						// this loop, makes the beam related to it, and its design is not run
						// again.
						foreach (StandAloneMemberDesign.STD_MD_DataSet ds in arDataSets)
						{
							if (provider.EqualsTo(ds)) 
							{
								IsRelated = true;
								
								Instant_MD_InfoBase data = _getInstantRunData(beam);
								data.MakeRelated(ds.GetDataSetIdentifier());

								break;
							}
						}
						
						if (!IsRelated)
						{
							string beamXmlName = DirectoriesManager.Instance.GetStandAloneMemberDesignXmlFileName(beam.Name);
							// The input XML is written under the beam's own name before the
							// processor runs; checkResultsAreCurrent looks for it there next time.
							beamDS.WriteXml(beamXmlName);
							if (!StandAloneMemberDesign.StandAloneMemberDesignProcessor.Run(beamDS))
							{
								MessageBroadcaster.AddMessage( m_con.Mediator.ResourcesAccess.GetResourceString("MSG_UNABLETORUNELEM") + ":" + beam.Name, MESSAGE_TYPE.ERROR );
							}
							Instant_MD_InfoBase data = _getInstantRunData(beam);
							data.MakeSelf(true);
							// Adding the new set lets later beams in run_list with identical data
							// relate to this one.
							arDataSets.Add(beamDS);
						}
					}
				}
			}

			_generateFullJob(false, arRunnabble);

			MessageBroadcaster.AddMessage( m_con.Mediator.ResourcesAccess.GetResourceString("MSG_CALCULATIONFINISHED"), MESSAGE_TYPE.INFORMATION );
			_popCurrUnits();

			return true;
		}

		private void _generateFullJob(bool check, ArrayList arBeams)
		{
		}

		#region constructor

		/// <summary>
		/// Sorts secondary beams once. Every steel beam is runnable. A composite beam goes to the
		/// runnable list when CanRunBeam_WithUserXtras(false) returns false, and to the
		/// non-runnable list otherwise.
		/// </summary>
		void makeLists() 
		{
			// nothing runned yet
			m_runable_list = new List<string>();
			m_non_runable_list = new List<string>();
			AnalysisModelHelper amh = new AnalysisModelHelper(m_con);
			// Only secondary beams are considered; other beam types never appear in
			// either list.
			foreach ( Beam beam in m_con.ActiveBuilding.Beams.GetChildren() )
			{
				if(beam.BeamType == BasicEnums.BEAM_TYPE.SECONDARY)
				{
					if(beam is SteelBeam)
					{
						m_runable_list.Add(beam.Name);
					}
					else if(beam is CompositeBeam)
					{
						CompositeBeamManager manager = new CompositeBeamManager(m_con, beam as CompositeBeam);
						if(!manager.CanRunBeam_WithUserXtras(false))
						{
							m_runable_list.Add(beam.Name);
						}
						else
						{
							m_non_runable_list.Add(beam.Name);
						}
					}
				}
			}
		}
		#endregion
		#region IStandAloneMDCalculationHandler Members

		/// <summary>
		/// Returns the handler's own list instance, so callers share the same list object.
		/// </summary>
		public IList<string> GetComponentList()
		{
			return m_runable_list;
		}

		public IList<string> GetNonRunable()
		{
			return m_non_runable_list;
		}

		#endregion

	}
}
