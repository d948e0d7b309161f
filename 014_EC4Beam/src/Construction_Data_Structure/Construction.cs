/*
 * Keeps the project-wide design settings of a composite beam model and manages the elements in its
 * tree. The settings are partial factors, deflection limit factors, altitude, zone, building type
 * and roof type, and each is held in a FieldWithUndo bound to the same Root. AddElement either
 * builds a default element from the name of the selected tree node or takes one from the caller.
 * It then files the element into the active beam's collections by runtime type name and reports it
 * to the mediator, and DeleteElement follows the same routing in reverse. Saving writes version
 * "1.8", and loading reads each group of values by the version string stored in the file.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Windows.Forms;
using Global_Classes;
using EC4;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4.BaseTypes;

namespace EC4_Beam.Construction_Data_Structure
{
	/// <summary>
	/// Only the selected child of m_rootObject counts as the active beam, so element routing
	/// follows the current tree selection. Every setting is read and written through its own
	/// FieldWithUndo rather than a plain field.
	/// </summary>
	[Serializable()]
	public class Construction : ConstructionBase
	{

		#region Fields
		/// <summary>
		/// The four deformation factors are set to 300, 250, 250 and 200 in both the normal
		/// constructor and the loader for files older than 1.8, so those two places must be changed
		/// together.
		/// </summary>
		private FieldWithUndo m_deformation_dmax_factor_roof;
		private FieldWithUndo m_deformation_d2_factor_roof;
		private FieldWithUndo m_deformation_dmax_factor_floor;
		private FieldWithUndo m_deformation_d2_factor_floor;


    /// <summary>
    /// Altitude and Zone are saved from version 1.4 on. Files older than 1.4 load with 0.0 and
    /// default(ZONE).
    /// </summary>
    private FieldWithUndo      m_Altitude;
    private FieldWithUndo      m_Zone;             

    /// <summary>
    /// These two values are read only from files whose version is at least 1.3 and below 1.7.
    /// GetObjectData never writes them, so after a save and reload they hold their default enum
    /// values.
    /// </summary>
    private FieldWithUndo      m_BuildingType;
    private FieldWithUndo      m_RoofType;

    //gammas
    private FieldWithUndo     m_gamma_m0;
    /// <summary>
    /// Partial factors default to 1.0, except gamma_c at 1.5, gamma_s at 1.15 and gamma_v at 1.25.
    /// The fire factors gamma_fire_steel, gamma_fire_concrete and gamma_fire_reinf are saved from
    /// version 1.5 on, and gamma_fire_v from 1.6 on.
    /// </summary>
    private FieldWithUndo     m_gamma_m1;
    private FieldWithUndo     m_gamma_c;
    private FieldWithUndo     m_gamma_s;
    private FieldWithUndo     m_gamma_v;
    private FieldWithUndo     m_gamma_fire_v;
    private FieldWithUndo     m_gamma_fire_steel;
    private FieldWithUndo     m_gamma_fire_concrete;
    private FieldWithUndo     m_gamma_fire_reinf;
		#endregion
		#region Properties

		/// <summary>
		/// Each getter unboxes the stored object with a direct cast, so the field must hold a boxed
		/// double; a boxed int or float would throw InvalidCastException.
		/// </summary>
		public double deformation_dmax_factor_roof { get { return (double)m_deformation_dmax_factor_roof.Value;  } set { m_deformation_dmax_factor_roof.Value = value; } }
		public double deformation_d2_factor_roof { get { return (double)m_deformation_d2_factor_roof.Value; } set { m_deformation_d2_factor_roof.Value = value; } }
		public double deformation_dmax_factor_floor { get { return (double)m_deformation_dmax_factor_floor.Value; } set { m_deformation_dmax_factor_floor.Value = value; } }
		public double deformation_d2_factor_floor { get { return (double)m_deformation_d2_factor_floor.Value; } set { m_deformation_d2_factor_floor.Value = value; } }

		public double Altitude { get { return (double)m_Altitude.Value; } set { m_Altitude.Value = value; } }
		/// <summary>
		/// The enum-typed properties cast the stored object back to their enum, which matches what
		/// the constructors and the loader store there.
		/// </summary>
		public ZONE   Zone { get { return (ZONE)m_Zone.Value; } set { m_Zone.Value = value; } }

    public BUILDING_TYPE BuildingType { get { return (BUILDING_TYPE)m_BuildingType.Value; } set { m_BuildingType.Value = value; } }
    public ROOF_TYPE RoofType { get { return (ROOF_TYPE)m_RoofType.Value; } set { m_RoofType.Value = value; } }

    /// <summary>
    /// The property setters assign Value directly, while the Set_ methods further down go through
    /// SetNewValue; pick the path that matches how the change should be recorded.
    /// </summary>
    public double gamma_m0 { get { return (double)m_gamma_m0.Value; } set { m_gamma_m0.Value = value; } }
    public double gamma_m1 { get { return (double)m_gamma_m1.Value; } set { m_gamma_m1.Value = value; } }
    public double gamma_c { get { return (double)m_gamma_c.Value; } set { m_gamma_c.Value = value; } }
    public double gamma_s { get { return (double)m_gamma_s.Value; } set { m_gamma_s.Value = value; } }
    public double gamma_v { get { return (double)m_gamma_v.Value; } set { m_gamma_v.Value = value; } }
    public double gamma_fire_v { get { return (double)m_gamma_fire_v.Value; } set { m_gamma_fire_v.Value = value; } }
    public double gamma_fire_steel { get { return (double)m_gamma_fire_steel.Value; } set { m_gamma_fire_steel.Value = value; } }
    public double gamma_fire_concrete { get { return (double)m_gamma_fire_concrete.Value; } set { m_gamma_fire_concrete.Value = value; } }
    public double gamma_fire_reinf { get { return (double)m_gamma_fire_reinf.Value; } set { m_gamma_fire_reinf.Value = value; } }

    /// <summary>
    /// The 'as' cast gives null when the selected child is absent or is not a Component.
    /// </summary>
    public override Component ActiveSubRoot {
      get { return m_rootObject.SelectedChild as Component; }
    }

		/// <summary>
		/// This uses a hard cast, so a selected child of any type other than Beam throws
		/// InvalidCastException, while no selection gives null. The null checks in AddElement
		/// depend on that null.
		/// </summary>
		public Beam ActiveBeam { 
      get { return (Beam)m_rootObject.SelectedChild; }
		}

		#endregion
		#region Members

    /// <summary>
    /// Every field must be created with Root before its Value is set, so the creation block comes
    /// before the value block. Root comes from the base constructor, which has already run by this
    /// point.
    /// </summary>
    public Construction(MediatorBase med, IObserver[] observers)
			:base(med, observers)
		{

			m_Altitude = new FieldWithUndo(Root);
      m_Zone = new FieldWithUndo(Root);

      m_BuildingType = new FieldWithUndo(Root);
      m_RoofType = new FieldWithUndo(Root);

      //gammas
      m_gamma_m0 = new FieldWithUndo(Root);
      m_gamma_m1 = new FieldWithUndo(Root);
      m_gamma_c = new FieldWithUndo(Root);
      m_gamma_s = new FieldWithUndo(Root);
      m_gamma_v = new FieldWithUndo(Root);
      m_gamma_fire_v = new FieldWithUndo(Root);
      m_gamma_fire_steel = new FieldWithUndo(Root);
      m_gamma_fire_concrete = new FieldWithUndo(Root);
      m_gamma_fire_reinf = new FieldWithUndo(Root);

			m_deformation_d2_factor_floor = new FieldWithUndo(Root);
			m_deformation_dmax_factor_floor = new FieldWithUndo(Root);
			m_deformation_d2_factor_roof = new FieldWithUndo(Root);
			m_deformation_dmax_factor_roof = new FieldWithUndo(Root);
			#region Value Init	
			// These are the same defaults the loader uses for files older than 1.8.
			m_deformation_d2_factor_floor.Value = 300.0;
			m_deformation_dmax_factor_floor.Value = 250.0;
			m_deformation_d2_factor_roof.Value = 250.0;
			m_deformation_dmax_factor_roof.Value = 200.0;
			#endregion
      //gammas
      #region Value Init	
      m_gamma_m0.Value = 1.0;
      m_gamma_m1.Value = 1.0;
      m_gamma_c.Value = 1.5;
      m_gamma_s.Value = 1.15;
      m_gamma_v.Value = 1.25;
      m_gamma_fire_v.Value = 1.0;
      m_gamma_fire_steel.Value = 1.0;
      m_gamma_fire_concrete.Value = 1.0;
      m_gamma_fire_reinf.Value = 1.0;      
      // Enum settings start at their default value, which is the member with numeric value 0.
      m_Altitude.Value = 0.0;
      m_Zone.Value = default(ZONE);      
      m_BuildingType.Value = default(BUILDING_TYPE);
      m_RoofType.Value = default(ROOF_TYPE);
      #endregion
		}

		#region Set Value Methods
		/// <summary>
		/// These setters change a value through SetNewValue instead of the plain Value assignment
		/// used by the properties and constructors.
		/// </summary>
		public void SetAltitude(double val) { m_Altitude.SetNewValue(val); }
		public void SetZone(ZONE val) { m_Zone.SetNewValue(val); }     

		public void SetBuildingType(BUILDING_TYPE val) { m_BuildingType.SetNewValue(val); }
		public void SetRoofType(ROOF_TYPE val) { m_RoofType.SetNewValue(val); }

    //gammas
    public void Set_gamma_m0(double val) { m_gamma_m0.SetNewValue(val); }
    public void Set_gamma_m1(double val) { m_gamma_m1.SetNewValue(val); }
    public void Set_gamma_c(double val) { m_gamma_c.SetNewValue(val); }
    public void Set_gamma_s(double val) { m_gamma_s.SetNewValue(val); }
    public void Set_gamma_v(double val) { m_gamma_v.SetNewValue(val); }
    public void Set_gamma_fire_v(double val) { m_gamma_fire_v.SetNewValue(val); }
    public void Set_gamma_fire_steel(double val) { m_gamma_fire_steel.SetNewValue(val); }
    public void Set_gamma_fire_concrete(double val) { m_gamma_fire_concrete.SetNewValue(val); }
    public void Set_gamma_fire_reinf(double val) { m_gamma_fire_reinf.SetNewValue(val); }

		public void Set_deformation_d2_factor_floor(double val) { m_deformation_d2_factor_floor.SetNewValue(val); }
		public void Set_deformation_dmax_factor_floor(double val) { m_deformation_dmax_factor_floor.SetNewValue(val); }
		public void Set_deformation_d2_factor_roof(double val) { m_deformation_d2_factor_roof.SetNewValue(val); }
		public void Set_deformation_dmax_factor_roof(double val) { m_deformation_dmax_factor_roof.SetNewValue(val); }
		#endregion
		/// <summary>
		/// The base lookup result is cast to SectionType, so a found entry of another type throws
		/// InvalidCastException.
		/// </summary>
		public SectionType GetSectionType(string SectionTypeName)
		{
			return (SectionType)base.GetSectionType(SectionTypeName);
		}

    #region AddElement
    /// <summary>
    /// There are two modes. If toAddIn is null and a node is selected, a default element is built
    /// from the selected node's Name; otherwise toAddIn is used as given. The element is returned
    /// only if it was non-null and came through a recognised name or the caller; null otherwise.
    /// </summary>
    public override Component AddElement(Component toAddIn, bool redraw)
		{

      Component toReturn = null;
      bool sws = true;
			Component toAdd = null;

			// If Selected is null and toAddIn is also null, toAdd stays null and the method
			// returns null without notifying anyone.
			if (Selected != null && toAddIn == null)
			{
				#region Create Using NAMES
				if (Selected.Name == "Construction")
				{
					// A new beam gets a zero origin plus four fixed numbers and a name from the
					// NAME_BEAM resource run through ProcessName.
					toAdd = new Beam(ProcessName(Mediator.Resources.GetString("NAME_BEAM")), new Vector(0,0,0), m_Mediator, 500.0, 100.0, 400.0, 400.0);
				}
				else if (Selected.Name == "Loading Cases")
				{
					toAdd = new LoadingCase(ProcessName(Mediator.Resources.GetString("NAME_LC")), new Vector(0, 0, 0), m_Mediator);
				}
				else if (Selected.Name == "SLS Combinations")
				{
					toAdd = new Combination(ProcessName(Mediator.Resources.GetString("NAME_SLS_COMBINATION")), new Vector(0, 0, 0), LIMIT_STATE.SLS, m_Mediator);
				}
				else if (Selected.Name == "ULS Combinations")
				{
					toAdd = new Combination(ProcessName(Mediator.Resources.GetString("NAME_ULS_COMBINATION")), new Vector(0, 0, 0), LIMIT_STATE.ULS, m_Mediator);
				}
				else if (Selected.Name == "Concentrated")
				{
					toAdd = new ConcentratedLoad(ProcessName(Mediator.Resources.GetString("NAME_CONCENTRATED_LOAD")), new Vector(0, 0, 0), 0.0, m_Mediator);
				}
				else if (Selected.Name == "Distributed")
				{
					// Distributed loads, shrinkage, temperature, section regions and connector
					// regions read ActiveBeam.GetLength() while they are built. An active beam
					// must therefore exist before these node names are selected.
					toAdd = new DistributedLoad(ProcessName(Mediator.Resources.GetString("NAME_DISTRIBUTED_LOAD")), new Vector(0, 0, 0), ActiveBeam.GetLength(), -2.5, -2.5, m_Mediator);
				}
				else if (Selected.Name == "Moment Z")
				{
					toAdd = new MomentZ(ProcessName(Mediator.Resources.GetString("NAME_MOMENT_Z_LOAD")), new Vector(0, 0, 0), 0.0, m_Mediator);
				}
				else if (Selected.Name == "Shrinkage")
				{
					toAdd = new Shrinkage(ProcessName(Mediator.Resources.GetString("NAME_SHRINKAGE_LOAD")), new Vector(0, 0, 0), ActiveBeam.GetLength(), 0.000325, m_Mediator);
				}
				else if (Selected.Name == "Temperature")
				{
					toAdd = new Temperature(ProcessName(Mediator.Resources.GetString("NAME_TEMPERATURE_LOAD")), new Vector(0, 0, 0), ActiveBeam.GetLength(), 0.0, m_Mediator);
				}
				else if (Selected.Name == "Segments")
				{
					toAdd = new Segment(ProcessName(Mediator.Resources.GetString("NAME_SEGMENT")), 3000.0, m_Mediator);
				}
				else if (Selected.Name == "Supports")
				{
					toAdd = new Support(ProcessName(Mediator.Resources.GetString("NAME_SUPPORT")), new Vector(0, 0, 0), true, true, true, m_Mediator);
				}
				else if (Selected.Name == "Temporary Supports")
				{
					toAdd = new TemporarySupport(ProcessName(Mediator.Resources.GetString("NAME_TEMP_SUPPORT")), new Vector(0, 0, 0), m_Mediator);
				}
				else if (Selected.Name == "Section Regions")
				{
					// A new section region uses section "S1" if that name exists, otherwise the
					// first listed name. With names {"A","B"} it picks "A".
					string SectionID = "S1";
					ArrayList sectionIndex = new ArrayList();
					sectionIndex.AddRange(GetSectionListNames());

					// If no sections are defined, the method returns null here, before any
					// mediator call or selection change.
					if (sectionIndex.Count == 0)
						return null;

					if (!sectionIndex.Contains(SectionID))
						SectionID = (string)sectionIndex[0];

					toAdd = new SectionRegion(ProcessName(Mediator.Resources.GetString("NAME_SECTION_REGION")), new Vector(0, 0, 0), ActiveBeam.GetLength(), SectionID, m_Mediator);
				}
				else if (Selected.Name == "Connector Regions")
				{
					toAdd = new ConnectorRegion(ProcessName(Mediator.Resources.GetString("NAME_CONNECTOR_REGION")), new Vector(0, 0, 0), ActiveBeam.GetLength(), 1, 100.0, 100.0, m_Mediator);
				}
				else
				{
					// A selected node with an unrecognised name leaves toAdd null and clears sws,
					// so nothing is added and null is returned.
					sws = false;
				}
				#endregion
			}
			else
			{
				// A caller-supplied element skips name-based creation but goes through the same
				// type routing and notifications.
				toAdd = toAddIn;

			}
			#region Add with Switch
			// Routing matches the exact runtime type name, so a subclass of a listed type falls to
			// the default case and is not placed in any collection.
			if (toAdd != null)
			{
                // The switch result is never checked. If ActiveBeam is null, or no loading case is
                // selected, the element is not stored, yet it is still returned and sent to
                // HandleAdd below.
                switch (((Type)toAdd.GetType()).Name)
				{

					case "Beam":
						m_rootObject.Add(toAdd);
						break;
					case "LoadingCase":
						if (ActiveBeam != null)
							ActiveBeam.BeamLoadingCases.Add(toAdd);
						break;
					// Combinations go to the SLS or ULS list depending on their LimitState. A
					// combination with any other limit state is not stored.
					case "Combination":
						if (ActiveBeam != null && ((Combination)toAdd).LimitState == LIMIT_STATE.SLS)
							ActiveBeam.BeamSLSCombinations.Add(toAdd);
						else if (ActiveBeam != null && ((Combination)toAdd).LimitState == LIMIT_STATE.ULS)
							ActiveBeam.BeamULSCombinations.Add(toAdd);
						break;
					// All load types are added to the loading case that is currently selected
					// under the active beam, not to one chosen by the caller.
					case "ConcentratedLoad":
						if (ActiveBeam != null && ActiveBeam.BeamLoadingCases.SelectedChild != null)
							(((LoadingCase)ActiveBeam.BeamLoadingCases.SelectedChild) as LoadingCase).Concentrated.Add(toAdd);
						break;
					case "ConnectorRegion":
						if (ActiveBeam != null)
							ActiveBeam.ConnectorRegions.Add(toAdd);
						break;
					case "DistributedLoad":
						// These cases test and add to the selected child of the active beam's
						// BeamLoadingCases.
						if (ActiveBeam != null && ActiveBeam.BeamLoadingCases.SelectedChild != null)
							(((LoadingCase)ActiveBeam.BeamLoadingCases.SelectedChild) as LoadingCase).Distributed.Add(toAdd);
						break;
					case "MomentZ":
						if (ActiveBeam != null && ActiveBeam.BeamLoadingCases.SelectedChild != null)
							(((LoadingCase)ActiveBeam.BeamLoadingCases.SelectedChild) as LoadingCase).MomentZ.Add(toAdd);
						break;
					case "SectionRegion":
						if (ActiveBeam != null)
							ActiveBeam.SectionRegions.Add(toAdd);
						break;
					case "Segment":
						if (ActiveBeam != null)
							ActiveBeam.BeamSegments.Add(toAdd);
						break;
					case "Shrinkage":
						if (ActiveBeam != null && ActiveBeam.BeamLoadingCases.SelectedChild != null)
							(((LoadingCase)ActiveBeam.BeamLoadingCases.SelectedChild) as LoadingCase).Shrinkage.Add(toAdd);
						break;
					case "Support":
						if (ActiveBeam != null)
							ActiveBeam.BeamSupports.Add(toAdd);
						break;
					case "Temperature":
						if (ActiveBeam != null && ActiveBeam.BeamLoadingCases.SelectedChild != null)
							(((LoadingCase)ActiveBeam.BeamLoadingCases.SelectedChild) as LoadingCase).Temperature.Add(toAdd);
						break;
					case "TemporarySupport":
						if (ActiveBeam != null)
							ActiveBeam.BeamTempSupports.Add(toAdd);
						break;
					default:
                        
						break;


				}


			}

			#endregion

			// Notifications run only for elements that were created or passed in. A Beam also
			// triggers NotifySubRootAdd before the mediator handles the addition.
			if (sws && toAdd != null)
			{
				
				toReturn = toAdd;

				if (toAdd.GetType() == typeof(Beam))
					NotifySubRootAdd();
				
				m_Mediator.HandleAdd(toAdd);

				// With redraw false, the mediator handles the add but NotifyAdd is not called and
				// the selection stays unchanged. This suits bulk additions.
				if (redraw)
				{
					m_Mediator.NotifyAdd();
					Select(toReturn, true);
				}

			}
			return toReturn;

		}
    #endregion

		#region DELETE ELEMENT
		/// <summary>
		/// Removal is routed by exact runtime type name, like AddElement, and then HandleRemove is
		/// called for every non-null element, including unmatched types. The ref argument is not
		/// reassigned here.
		/// </summary>
		public override void DeleteElement(ref Component toDelete)
		{
			if (toDelete != null)
			{
                // Apart from Beam, every case dereferences ActiveBeam, so a beam must be selected
                // when a child element is deleted.
                switch (((Type)toDelete.GetType()).Name)
				{

					// Removing a beam also calls NotifySubRootRemove, matching the
					// NotifySubRootAdd made when a beam is added.
					case "Beam":
						m_rootObject.Remove(toDelete);
						NotifySubRootRemove();
						break;
					case "LoadingCase":
						ActiveBeam.BeamLoadingCases.Remove(toDelete);
						break;
					case "Combination":
						// The combination is removed from the selected child of the active beam's
						// selected child. This works only when the selection path leads to the SLS
						// or ULS list that holds it.
						ActiveBeam.SelectedChild.SelectedChild.Remove(toDelete);
						break;
					// Loads are removed from the currently selected loading case, so that case
					// must be the one that holds the load.
					case "ConcentratedLoad":
						((LoadingCase)ActiveBeam.BeamLoadingCases.SelectedChild).Concentrated.Remove(toDelete);
						break;
					case "ConnectorRegion":
						ActiveBeam.ConnectorRegions.Remove(toDelete);
						break;
					case "DistributedLoad":
						((LoadingCase)ActiveBeam.BeamLoadingCases.SelectedChild).Distributed.Remove(toDelete);
                        break;
					case "MomentZ":
						((LoadingCase)ActiveBeam.BeamLoadingCases.SelectedChild).MomentZ.Remove(toDelete);
						break;
					case "Shrinkage":
						((LoadingCase)ActiveBeam.BeamLoadingCases.SelectedChild).Shrinkage.Remove(toDelete);
						break;
					case "Temperature":
						((LoadingCase)ActiveBeam.BeamLoadingCases.SelectedChild).Temperature.Remove(toDelete);
						break;
					case "Segment":
						ActiveBeam.BeamSegments.Remove(toDelete);
						break;
					case "Support":
						ActiveBeam.BeamSupports.Remove(toDelete);
						break;
					case "TemporarySupport":
						ActiveBeam.BeamTempSupports.Remove(toDelete);
						break;
					case "SectionRegion":
						ActiveBeam.SectionRegions.Remove(toDelete);
						break;

					default:
                        
						
						break;
				}
				m_Mediator.HandleRemove(toDelete);
			}

		}
		#endregion
		#region CHECK IF SECTION TYPE IS USED
		/// <summary>
		/// Scans each beam under m_rootObject and returns true at the first section region whose
		/// Section_ID equals inType.ID. For example, with beam 1 holding S1 and S2 and beam 2
		/// holding S3, an ID of "S3" returns true on beam 2. Every root child is cast to Beam.
		/// </summary>
		public override bool CheckIfSectionTypeIsUsed(SectionTypeBase inType)
		{
			int numberOfBeams = m_rootObject.NumberOfChildren;
			Beam curBeam;
			for(int i = 0; i < numberOfBeams; i++)
			{
				curBeam = (Beam)m_rootObject[i];
				int numberOfSectionRegions = curBeam.SectionRegions.NumberOfChildren;
				SectionRegion curSectionRegion;
				for(int j = 0; j < numberOfSectionRegions; j++)
				{
					curSectionRegion = ((SectionRegion)curBeam.SectionRegions[j]);
					if (curSectionRegion.Section_ID == inType.ID)
						return true;
				}
			}
			return false;
		}
		#endregion
		#region Serialization
		/// <summary>
		/// The fields are created before any value is read, because every read below stores into a
		/// FieldWithUndo.
		/// </summary>
		protected Construction(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
      #region Fields Init
      m_deformation_d2_factor_floor = new FieldWithUndo(Root);
			m_deformation_dmax_factor_floor = new FieldWithUndo(Root);
			m_deformation_d2_factor_roof = new FieldWithUndo(Root);
			m_deformation_dmax_factor_roof = new FieldWithUndo(Root);

			m_Altitude = new FieldWithUndo(Root);
      m_Zone = new FieldWithUndo(Root);

      m_BuildingType = new FieldWithUndo(Root);
      m_RoofType = new FieldWithUndo(Root);

      //gammas
      m_gamma_m0 = new FieldWithUndo(Root);
      m_gamma_m1 = new FieldWithUndo(Root);
      m_gamma_c = new FieldWithUndo(Root);
      m_gamma_s = new FieldWithUndo(Root);
      m_gamma_v = new FieldWithUndo(Root);
      m_gamma_fire_v = new FieldWithUndo(Root);
      m_gamma_fire_steel = new FieldWithUndo(Root);
      m_gamma_fire_concrete = new FieldWithUndo(Root);
      m_gamma_fire_reinf = new FieldWithUndo(Root);
      #endregion

      // The version is compared as a string, so 1.0 through 1.8 order correctly. Each block below
      // reads keys only from files new enough to contain them and otherwise uses a fixed fallback.
      string conVersion = info.GetString("ConstructionVersion");
      // Files with a version string above "1.8" are refused. For example, "1.9" compares greater
      // than "1.8" and throws.
      if (String.Compare(conVersion, "1.8") > 0)
        throw new Exception("Invalid file version!");

			#region v1.8
			// The deformation factors exist only in 1.8 files; older files get the constructor's
			// defaults.
			if (String.Compare(conVersion, "1.8") >= 0)
			{
				m_deformation_d2_factor_floor.Value = info.GetDouble("m_deformation_d2_factor_floor");
				m_deformation_dmax_factor_floor.Value = info.GetDouble("m_deformation_dmax_factor_floor");
				m_deformation_d2_factor_roof.Value = info.GetDouble("m_deformation_d2_factor_roof");
				m_deformation_dmax_factor_roof.Value = info.GetDouble("m_deformation_dmax_factor_roof");
			}
			#region Init
			else
			{
				m_deformation_d2_factor_floor.Value = 300.0;
				m_deformation_dmax_factor_floor.Value = 250.0;
				m_deformation_d2_factor_roof.Value = 250.0;
				m_deformation_dmax_factor_roof.Value = 200.0;
			}
			#endregion
			#endregion


      #region INIT v1.6
      // gamma_fire_v first appears in 1.6. Earlier files get 1.0.
      if (String.Compare(conVersion, "1.6") >= 0)
        m_gamma_fire_v.Value = info.GetDouble("m_gamma_fire_v");
      else
        m_gamma_fire_v.Value = 1.0;
      #endregion

      #region INIT v1.5
      // The three material fire factors are read from 1.5 on; earlier files set each to 1.0.
      if (String.Compare(conVersion,"1.5")>=0)
      {
        m_gamma_fire_steel.Value = info.GetDouble("m_gamma_fire_steel");
        m_gamma_fire_concrete.Value = info.GetDouble("m_gamma_fire_concrete");
        m_gamma_fire_reinf.Value = info.GetDouble("m_gamma_fire_reinf");
      }
      else
      {
        m_gamma_fire_steel.Value = 1.0;
        m_gamma_fire_concrete.Value = 1.0;
        m_gamma_fire_reinf.Value = 1.0;
      }
      #endregion
      #region INIT v1.4
      // Zone is read with GetValue and the enum type so the stored enum is restored directly.
      if (String.Compare(conVersion,"1.4")>=0)
      {
	      m_Altitude.Value = info.GetDouble("m_Altitude");
        m_Zone.Value = (ZONE)info.GetValue("m_Zone", typeof(ZONE));
      }
      else
      {
        m_Altitude.Value = 0.0;
        m_Zone.Value = default(ZONE);
      }
      #endregion

      #region INIT v1.3
      // Only versions 1.3 to 1.6 carry these keys. For example, "1.5" reads them, while "1.7" and
      // "1.8" fall to the defaults.
      if (String.Compare(conVersion,"1.3")>=0 && (String.Compare(conVersion, "1.7") < 0))
      {
	      m_BuildingType.Value = (BUILDING_TYPE)info.GetValue("m_BuildingType", typeof(BUILDING_TYPE));
        m_RoofType.Value = (ROOF_TYPE)info.GetValue("m_RoofType", typeof(ROOF_TYPE));

      }
      else
      {
	      m_BuildingType.Value = default(BUILDING_TYPE);
        m_RoofType.Value = default(ROOF_TYPE);
      }
      #endregion

      #region INIT v 1.2
      // gamma_v was saved under the key "m_gamma_ni" in 1.1 files, so those are read from the old
      // key. Files older than 1.1 get 1.25.
      if (String.Compare(conVersion,"1.2")>=0)
	      m_gamma_v.Value = info.GetDouble("m_gamma_v");
      else if (String.Compare(conVersion,"1.1")>=0)
	      m_gamma_v.Value=info.GetDouble("m_gamma_ni");
      else
	      m_gamma_v.Value = 1.25;
      #endregion

      #region INIT v1.0
      // The four basic partial factors are read from version 1.0 on.
      if(String.Compare(conVersion, "1.0")>=0)
      {
        m_gamma_m0.Value = info.GetDouble("m_gamma_m0");
        m_gamma_m1.Value = info.GetDouble("m_gamma_m1");
        m_gamma_c.Value = info.GetDouble("m_gamma_c");
        m_gamma_s.Value = info.GetDouble("m_gamma_s");
      }
      #endregion

		}
		/// <summary>
		/// The base data is written first, then the version and the values. The key names must
		/// match the reads in the serialization constructor exactly, or GetDouble/GetValue will
		/// throw on load.
		/// </summary>
		override public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
      // Writing "1.8" makes the loader take the 1.8 path, so every key read for 1.8 must be
      // written here.
      info.AddValue("ConstructionVersion", "1.8");

      #region Values
      // All nine partial factors and the four deformation factors are stored as doubles under
      // their field names.
      info.AddValue("m_gamma_m0", m_gamma_m0.Value);
      info.AddValue("m_gamma_m1", m_gamma_m1.Value);
      info.AddValue("m_gamma_c", m_gamma_c.Value);
      info.AddValue("m_gamma_s", m_gamma_s.Value);
      info.AddValue("m_gamma_v", m_gamma_v.Value);
      info.AddValue("m_gamma_fire_v", m_gamma_fire_v.Value);
      info.AddValue("m_gamma_fire_steel", m_gamma_fire_steel.Value);
      info.AddValue("m_gamma_fire_concrete", m_gamma_fire_concrete.Value);
      info.AddValue("m_gamma_fire_reinf", m_gamma_fire_reinf.Value);
			info.AddValue("m_deformation_d2_factor_floor", m_deformation_d2_factor_floor.Value);
			info.AddValue("m_deformation_dmax_factor_floor", m_deformation_dmax_factor_floor.Value);
			info.AddValue("m_deformation_d2_factor_roof", m_deformation_d2_factor_roof.Value);
			info.AddValue("m_deformation_dmax_factor_roof", m_deformation_dmax_factor_roof.Value);


			// Building type and roof type are not among the written values, which matches the
			// loader skipping them for 1.8 files.
			info.AddValue("m_Altitude", m_Altitude.Value);
			info.AddValue("m_Zone", m_Zone.Value);

      #endregion
		}



		
		#endregion
		



		


		
    #endregion

	}
}
