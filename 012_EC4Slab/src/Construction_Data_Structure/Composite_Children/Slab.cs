/*
 * Represents a slab as a node in the construction tree. It keeps its design settings in
 * FieldWithUndo wrappers and builds a fixed two-branch child tree: structural data holds supports,
 * temporary supports and section regions, and loads holds loading cases, SLS combinations and ULS
 * combinations. The accessor properties reach those children by index. The slab acts as its own
 * IComparer to sort children by X, and it splits its length into sub-regions at region and
 * temporary-support breakpoints. A change to be1 or be2 marks every section region for update, and
 * a change to Length is passed to the mediator. The object is serialized with a version tag that
 * controls which fields are read back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using Global_Classes;
using EC4_Slab.Meshed_Data_Structure;
using EC4.BaseTypes;
using EC3.BaseTypes;
using EC4.Tools.Tool_Slab_Punching_Shear;
using EC4.Tools.Tool_Slab_Fire;
using EC4.Tools.Tool_Slab_Armature;


namespace EC4_Slab.Construction_Data_Structure.Composite_Children
{
	[Serializable]
	public class Slab : Composite, ISerializable, ICloneable, IComparer
	{
		#region Constructor and Clone


		/// <summary>
		/// Builds the fixed child tree before any setting is assigned. This way, when be1 and be2
		/// are set later, the SectionRegions branch that their Changed handler walks already
		/// exists.
		/// </summary>
		public Slab(string name, Vector position, MediatorBase inMediator, double maxMem,
		double minMem, double be1, double be2)
			: base(name, position, inMediator)
		{
			m_Length				= new FieldWithUndo(this);
			m_Materials				= new FieldWithUndo(this);
			m_Concretebe1			= new FieldWithUndo(this);
			m_Concretebe2			= new FieldWithUndo(this);
			m_Placement				= new FieldWithUndo(this);
			m_MinMemberLength		= new FieldWithUndo(this);
			m_MaxMemberLength		= new FieldWithUndo(this);
			m_Roof_Or_Floor			= new FieldWithUndo(this);
			m_BuildingType			= new FieldWithUndo(this);
			m_RoofType				= new FieldWithUndo(this);
			m_UseShearingFactor		= new FieldWithUndo(this);
			m_ReplaceCombinations	= new FieldWithUndo(this);
			m_ReplaceMirrors		= new FieldWithUndo(this);
			m_RunTag				= new FieldWithUndo(this);
            m_Concretebe1.Changed			+= new FieldWithUndoChangedEventHandler(m_Concretebe_Changed);
			m_Concretebe2.Changed			+= new FieldWithUndoChangedEventHandler(m_Concretebe_Changed);
			// Children are added through m_Children rather than Add, because Slab overrides Add
			// with an empty body. The insertion order here fixes the indices that Supports,
			// SectionRegions, LoadingCases and the other accessors rely on.
			Composite StructuralData = new Composite("Structural Data:", new Vector(0,0,0), inMediator);
			m_Children.Add(StructuralData);
			StructuralData.Parent = this;
			StructuralData.Add(new Composite("Supports", new Vector (0,0,0), inMediator));
			StructuralData.Add(new Composite("Temporary Supports", new Vector	(0,0,0), inMediator));
			StructuralData.Add(new Composite("Section Regions", new Vector	(0,0,0), inMediator));
			Composite Loads = new Composite ("Loads:", new Vector (0,0,0), inMediator);
			m_Children.Add(Loads);
			Loads.Parent = this;
			Loads.Add(new Composite("Loading Cases", new Vector (0,0,0), inMediator));
			Loads.Add(new Composite("SLS Combinations", new Vector (0,0,0), inMediator));
			Loads.Add(new Composite("ULS Combinations", new Vector (0,0,0), inMediator));

			// Default material set. The inline comments give the units of its groups of values.
			Materials =  new MaterialDefinitions(
				"S235", 210000, 80700, 0.00001, 0.008002038735983690, 0.3,
				"S220", 220, "S450", 450, "FeE 220G", 220, "C20/25", 20,	// in N/mm^2
				2.2, 1.5, 2.9, 29000, // in MN/m^2
                0.002446483180428134, 0.00001, 0.000007, 0.2, 0);

			m_MinMemberLength.Value = minMem;
			m_MaxMemberLength.Value = maxMem;
			m_Length.Value			= 1000.0;
			m_Concretebe1.Value		= be1;
			m_Concretebe2.Value		= be2;
			m_Placement.Value		= BEAM_PLACEMENT.MID_BEAM;
			m_Roof_Or_Floor.Value	= ROOF_OR_FLOOR.FLOOR;
			// Building and roof type are taken from the owning construction. This requires
			// Mediator.ConstructionReference to be a Construction, otherwise the as-cast yields
			// null and the property access throws.
			m_BuildingType.Value	= (base.Mediator.ConstructionReference as Construction).BuildingType;
            m_RoofType.Value        = (base.Mediator.ConstructionReference as Construction).RoofType;
			m_UseShearingFactor.Value		= true;
			m_ReplaceCombinations.Value		= true;
			m_ReplaceMirrors.Value			= true;
			m_RunTag.Value			= RUN_TAG.SLAB_NO_REDISTRIBUTION;
            // The Length handler is attached only after all initial values are set, so
            // construction itself never reaches the mediator through this handler.
            m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);

            m_ResultsAreCurrent = false;
		}

		/// <summary>
		/// Copies every undoable setting from b into fresh FieldWithUndo wrappers owned by this
		/// slab. The child tree comes from the base copy constructor. The results flag is reset, so
		/// a copy never claims current results.
		/// </summary>
		public Slab(Slab b)
			: base(b)
		{
			m_Length				= new FieldWithUndo(this);
			m_Materials				= new FieldWithUndo(this);
			m_Concretebe1			= new FieldWithUndo(this);
			m_Concretebe2			= new FieldWithUndo(this);
			m_Placement				= new FieldWithUndo(this);
			m_MinMemberLength		= new FieldWithUndo(this);
			m_MaxMemberLength		= new FieldWithUndo(this);
			m_Roof_Or_Floor			= new FieldWithUndo(this);
			m_BuildingType			= new FieldWithUndo(this);
			m_RoofType				= new FieldWithUndo(this);
			m_UseShearingFactor		= new FieldWithUndo(this);
			m_ReplaceCombinations	= new FieldWithUndo(this);
			m_ReplaceMirrors		= new FieldWithUndo(this);
			m_RunTag				= new FieldWithUndo(this);
            m_Concretebe1.Changed			+= new FieldWithUndoChangedEventHandler(m_Concretebe_Changed);
			m_Concretebe2.Changed			+= new FieldWithUndoChangedEventHandler(m_Concretebe_Changed);
            m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
			m_Length.Value			= b.m_Length.Value;
			m_Materials.Value		= b.m_Materials.Value;
			m_MinMemberLength.Value = b.m_MinMemberLength.Value;
			m_MaxMemberLength.Value = b.m_MaxMemberLength.Value;
			m_Concretebe1.Value		= b.m_Concretebe1.Value;
			m_Concretebe2.Value		= b.m_Concretebe2.Value;
			m_Placement.Value		= b.m_Placement.Value;
			m_Roof_Or_Floor.Value	= b.m_Roof_Or_Floor.Value;
			m_BuildingType.Value	= b.m_BuildingType.Value;
			m_RoofType.Value		= b.m_RoofType.Value;
			m_UseShearingFactor.Value	= b.m_UseShearingFactor.Value;
			m_ReplaceCombinations.Value = b.m_ReplaceCombinations.Value;
			m_ReplaceMirrors.Value		= b.m_ReplaceMirrors.Value;
			m_RunTag.Value				= b.m_RunTag.Value;
            m_ResultsAreCurrent = false;
        }

		#endregion

		#region Properties

		public MaterialDefinitions Materials
		{
			get { return (MaterialDefinitions)m_Materials.Value; }
			set { m_Materials.Value			= value; }
		}


		public double Length
		{
			get { return (double)m_Length.Value;}
			set {m_Length.Value	 = value; }
		}

		public double Concretebe1
		{
			get { return (double)m_Concretebe1.Value; }
			set { m_Concretebe1.Value = value; }
		}

		public double Concretebe2
		{
			get { return (double)m_Concretebe2.Value; }
			set { m_Concretebe2.Value = value; }
		}

		public BUILDING_TYPE BuildingType
		{
			get { return (BUILDING_TYPE)m_BuildingType.Value; }
			set { m_BuildingType.Value = value; }
		}

		public ROOF_TYPE RoofType
		{
			get { return (ROOF_TYPE)m_RoofType.Value; }
			set { m_RoofType.Value = value; }
		}

		public BEAM_PLACEMENT Placement
		{
			get { return (BEAM_PLACEMENT)m_Placement.Value; }
			set { m_Placement.Value = value; }
		}

		public ROOF_OR_FLOOR Roof_Or_Floor
		{
			get { return (ROOF_OR_FLOOR)m_Roof_Or_Floor.Value; }
			set { m_Roof_Or_Floor.Value = value; }

		}

		public MeshedData MeshedModel
		{
			get { return m_MeshedModel; }
			set { m_MeshedModel = value;
			}
		}


		public double MinMemberLength
		{
			get { return (double)m_MinMemberLength.Value; }
			set { m_MinMemberLength.Value = value; }
		}

		public double MaxMemberLength
		{
			get { return (double)m_MaxMemberLength.Value; }
			set { m_MaxMemberLength.Value = value; }
		}

		public bool UseShearingFactor
		{
			get { return (bool)m_UseShearingFactor.Value; }
			set { m_UseShearingFactor.Value = value; }
		}

		public bool ReplaceCombinations
		{
			get { return (bool)m_ReplaceCombinations.Value; }
			set { m_ReplaceCombinations.Value = value; }
		}

		public bool ReplaceMirrors
		{
			get { return (bool)m_ReplaceMirrors.Value; }
			set { m_ReplaceMirrors.Value = value; }
		}

		public RUN_TAG RunTag
		{
			get { return (RUN_TAG) m_RunTag.Value; }
			set { m_RunTag.Value = value; }
		}

		/// <summary>
		/// A plain field, not undo-tracked. The constructors reset it to false, and it is
		/// serialized from file version 1.1 onward.
		/// </summary>
		public bool ResultsAreCurrent
		{
			get { return m_ResultsAreCurrent; }
			set { m_ResultsAreCurrent = value; }

		}

		/// <summary>
		/// The Set methods write through SetNewValue, while the matching property setters assign
		/// Value directly, so the two paths differ in how FieldWithUndo handles the write.
		/// </summary>
		public void SetBuildingType(BUILDING_TYPE val)
		{
			m_BuildingType.SetNewValue(val);
		}

		public void SetRoofType(ROOF_TYPE val)
		{
			m_RoofType.SetNewValue(val);
		}

		public void SetLength(double val)
		{
			m_Length.SetNewValue(val);
		}

		public void SetMaterials(MaterialDefinitions val)
		{
			m_Materials.SetNewValue(val);
		}

		public void SetConcretebe1(double val)
		{
			m_Concretebe1.SetNewValue(val);
		}

		public void SetConcretebe2(double val)
		{
			m_Concretebe2.SetNewValue(val);
		}

		public void SetPlacement(BEAM_PLACEMENT val)
		{
			m_Placement.SetNewValue(val);
		}

		public void SetMinMemberLength(double val)
		{
			m_MinMemberLength.SetNewValue(val);
		}

		public void SetMaxMemberLength(double val)
		{
			m_MaxMemberLength.SetNewValue(val);
		}

		public void SetRoof_Or_Floor(ROOF_OR_FLOOR val)
		{
			m_Roof_Or_Floor.SetNewValue(val);
		}

		public void SetRunTag(RUN_TAG val)
		{
			m_RunTag.SetNewValue(val);
		}

		public void SetUseShearingFactor(bool val)
		{
			m_UseShearingFactor.SetNewValue(val);
		}

		public void SetReplaceCombinations(bool val)
		{
			m_ReplaceCombinations.SetNewValue(val);
		}
		/// <summary>
		/// Turning mirrors on also turns ReplaceCombinations on. Turning it off leaves
		/// ReplaceCombinations as it was.
		/// </summary>
		public void SetReplaceMirrors(bool val)
		{
			m_ReplaceMirrors.SetNewValue(val);
			if (val) m_ReplaceCombinations.SetNewValue(true);
		}

		/// <summary>
		/// These accessors assume the child order built by the constructor: child 0 is structural
		/// data with Supports, TempSupports and SectionRegions at 0, 1 and 2, and child 1 is loads
		/// with LoadingCases, SLS and ULS at 0, 1 and 2.
		/// </summary>
		public Composite Supports
		{
			get { return (Composite)((Composite)m_Children[0])[0]; }
		}
		public Composite TempSupports
		{
			get { return (Composite)((Composite)m_Children[0])[1]; }
		}
		public Composite SectionRegions
		{
			get { return (Composite)((Composite)m_Children[0])[2]; }
		}
		public Composite LoadingCases
		{
			get { return (Composite)((Composite)m_Children[1])[0]; }
		}
		public Composite SLSCombinations
		{
			get { return (Composite)((Composite)m_Children[1])[1]; }
		}
		public Composite ULSCombinations
		{
			get { return (Composite)((Composite)m_Children[1])[2]; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Copies the section regions into a new list and sorts it ascending by Position.X using
		/// Compare, leaving the tree's own order unchanged. ArrayList.Sort is not stable, so
		/// regions with equal X may come back in any order.
		/// </summary>
		public ArrayList Get_SortedRegions()
		{
			int NumRegions = SectionRegions.NumberOfChildren;
			ArrayList L = new ArrayList();
			for (int i=0; i<NumRegions; i++)
			{
                L.Add(this.SectionRegions[i]);
			}
			L.Sort(this);
			return L;
		}


		/// <summary>
		/// Same approach as Get_SortedRegions, applied to the temporary supports.
		/// </summary>
		public ArrayList Get_SortedTempSupports()
		{
			int NumTempSupports = TempSupports.NumberOfChildren;
			ArrayList L = new ArrayList();
            for (int i = 0; i < NumTempSupports; i++)
			{
                L.Add(this.TempSupports[i]);
			}
			L.Sort(this);
			return L;
		}

		public sub_region[] GetSortedSubRegions()
		{
			// The rightmost section region's end is added as the final breakpoint, so with N regions
			// the sub-regions cover from the first region start to the last region end. Throws if
			// there are no section regions, since index NumRegions-1 is then -1.
			ArrayList Xs = new ArrayList() ;
			SectionRegion s;
			int NumRegions = SectionRegions.NumberOfChildren;
			// Region starts are collected in tree order; the final Sort orders them.
			for (int i = 0; i<NumRegions; i++)
			{
				s = (SectionRegion)SectionRegions[i];
				Xs.Add(s.Position.X);
			}
			s = (SectionRegion)Get_SortedRegions()[NumRegions-1];
			Xs.Add(s.Position.X+s.Length);

			int NumTempSupports= TempSupports.NumberOfChildren;
            // A temporary support is added only if its X is not already a breakpoint. Contains
            // compares boxed doubles with exact equality. Example: regions at X=0 (length 4) and
            // X=4 (length 6) give {0,4,10}. Supports at 4 and 7 add only 7, so the sorted list is
            // {0,4,7,10}, giving sub-regions [0,4], [4,7] and [7,10].
            for (int i = 0; i < NumTempSupports; i++)
			{
                if (!(Xs.Contains(TempSupports[i].Position.X)))
				{
                    Xs.Add(TempSupports[i].Position.X);
				}
			}
			Xs.Sort();

			ArrayList SubBeamStartsEnds = new ArrayList() ;
			// sub_region is a value type, so each Add boxes a copy. Reusing sbse across iterations
			// therefore does not alter entries already added.
			sub_region sbse ;
			// With n breakpoints, the loop yields n-1 consecutive intervals, each ending where the
			// next begins.
			for (int i=0; i<=Xs.Count - 2; i++)
			{
				sbse.StartPos = (double)Xs[i];
				sbse.EndPos   = (double)Xs[i+1];
				SubBeamStartsEnds.Add(sbse) ;
			}
			return  (sub_region[]) SubBeamStartsEnds.ToArray(typeof(sub_region));
		}

		/// <summary>
		/// Orders Leaf objects by Position.X: 1 if x is further right, -1 if further left, 0
		/// otherwise. A NaN coordinate fails both tests and counts as equal. A failed cast to Leaf
		/// is caught and also reported as equal, so non-Leaf items do not stop a sort.
		/// </summary>
		public int Compare(object x, object y)
		{
			try
			{
				if (((Leaf)x).Position.X>((Leaf)y).Position.X)
				{
					return 1;
				}
				else if (((Leaf)x).Position.X < ((Leaf)y).Position.X)
				{
					return -1;
				}
				return 0;
			}
			catch (Exception e)
			{
				string a = e.Message; // keeps compiler quiet
				return 0;
			}
		}

		#endregion

		#region Unused methods

		/// <summary>
		/// Empty overrides, so Add and Remove called on the slab leave its child tree unchanged.
		/// Children go into the sub-composites instead.
		/// </summary>
		public override void Add(Component c){}
		public override void Remove(Component c){}
		#endregion

		#region FieldWithUndo Notifications
		/// <summary>
		/// Shared by both be1 and be2. Either change sets CONeedsUpdate on every section region.
		/// </summary>
		private void m_Concretebe_Changed(Object sender, FieldWithUndoChangedEventArgs e)
		{
			for (int i=0; i<SectionRegions.NumberOfChildren; i++)
			{
                SectionRegions[i].CONeedsUpdate = true;
			}
		}

		/// <summary>
		/// Forwards a length change to the mediator, passing this slab as the changed object.
		/// </summary>
		private void m_Length_Changed(Object sender, FieldWithUndoChangedEventArgs e)
		{
			base.Mediator.HandleChange(this);
		}
		#endregion

		#region Member data

        private FieldWithUndo m_Materials;
		private FieldWithUndo m_Length;
		private FieldWithUndo m_Concretebe1;
		private FieldWithUndo m_Concretebe2;
		private FieldWithUndo m_Placement;
		private FieldWithUndo m_Roof_Or_Floor;
		private FieldWithUndo m_BuildingType;
		private FieldWithUndo m_RoofType;
		/// <summary>
		/// Held directly rather than in a FieldWithUndo. It is set through MeshedModel and written
		/// and read in serialization, but the copy constructor does not copy it.
		/// </summary>
		private MeshedData m_MeshedModel;
		private FieldWithUndo m_MinMemberLength;
		private FieldWithUndo m_MaxMemberLength;
		private FieldWithUndo m_UseShearingFactor;
		private FieldWithUndo m_ReplaceCombinations;
		private FieldWithUndo m_ReplaceMirrors;
		private FieldWithUndo m_RunTag;
		protected bool m_ResultsAreCurrent;
		#endregion

		#region Serialize and deserialize
		/// <summary>
		/// Rejects any BeamVersion that sorts after "1.2" under string.Compare, then reads fields
		/// in tiers. From 1.2, building and roof type are read. From 1.1, the results flag is read.
		/// From 1.0, the remaining settings and the meshed model are read. Example: a "1.1" file
		/// reads the results flag and the 1.0 block but leaves BuildingType and RoofType unassigned
		/// by this constructor.
		/// </summary>
		protected Slab( SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string BeamVersion = info.GetString("BeamVersion");
			if (string.Compare(BeamVersion, "1.2")>0)
			{
				throw (new System.Exception("Invalid file version!"));
			}

			// Wrappers are created before the version checks, so a field whose tier is skipped
			// still has a wrapper, just no value assigned here.
			m_Length			= new FieldWithUndo(this);
            m_Materials = new FieldWithUndo(this);
			m_Concretebe1		= new FieldWithUndo(this);
			m_Concretebe2		= new FieldWithUndo(this);
			m_Placement			= new FieldWithUndo(this);
			m_MinMemberLength	= new FieldWithUndo(this);
			m_MaxMemberLength	= new FieldWithUndo(this);
			m_Roof_Or_Floor		= new FieldWithUndo(this);
			m_BuildingType		= new FieldWithUndo(this);
			m_RoofType			= new FieldWithUndo(this);
			m_UseShearingFactor		= new FieldWithUndo(this);
			m_ReplaceCombinations	= new FieldWithUndo(this);
			m_ReplaceMirrors		= new FieldWithUndo(this);
			m_RunTag				= new FieldWithUndo(this);

			if (string.Compare(BeamVersion, "1.2")>=0)
			{
				m_BuildingType.Value = (BUILDING_TYPE)info.GetValue("m_BuildingType", typeof(BUILDING_TYPE)) ;
				m_RoofType.Value	 = (ROOF_TYPE)info.GetValue("m_RoofType", typeof(ROOF_TYPE)) ;
			}

			if (string.Compare(BeamVersion, "1.1")>=0)
			{
				m_ResultsAreCurrent = info.GetBoolean("m_ResultsAreCurrent");
			}
			else
			{
				m_ResultsAreCurrent = false;
			}

			if (string.Compare(BeamVersion, "1.0")>=0)
			{
				m_Length.Value			= info.GetDouble("m_Length");
				m_UseShearingFactor.Value		= info.GetBoolean("m_UseShearingFactor");
				m_ReplaceCombinations.Value		= info.GetBoolean("m_ReplaceCombinations");
				m_ReplaceMirrors.Value			= info.GetBoolean("m_ReplaceMirrors");
				m_RunTag.Value			= (RUN_TAG) info.GetValue("m_RunTag", typeof(RUN_TAG));
				m_Roof_Or_Floor.Value	= (ROOF_OR_FLOOR)info.GetValue("m_Roof_Or_Floor",typeof(ROOF_OR_FLOOR));
				// The meshed-model type is resolved by its full name through Type.GetType.
				m_MeshedModel			= (MeshedData) info.GetValue("m_MeshedModel", 
					Type.GetType("EC4_Slab.Meshed_Data_Structure.MeshedData"));
				m_Materials.Value		= (MaterialDefinitions) info.GetValue("m_Materials", typeof(MaterialDefinitions));
				m_MinMemberLength.Value = info.GetDouble("m_MinMemberLength");
				m_MaxMemberLength.Value = info.GetDouble("m_MaxMemberLength");
				m_Concretebe1.Value		= info.GetDouble("m_Concretebe1");
				m_Concretebe2.Value		= info.GetDouble("m_Concretebe2");
				m_Placement.Value		= (BEAM_PLACEMENT)info.GetValue("m_Placement", typeof(BEAM_PLACEMENT));
			}

            // Handlers are attached only after loading, so values restored from the stream are not
            // sent to the mediator or to section regions through them.
            m_Concretebe1.Changed += new FieldWithUndoChangedEventHandler(m_Concretebe_Changed);
            m_Concretebe2.Changed += new FieldWithUndoChangedEventHandler(m_Concretebe_Changed);
            m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
		}

		/// <summary>
		/// Always writes BeamVersion "1.2" together with every field the deserializing constructor
		/// can read. The key names here must match the names it reads.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);

			info.AddValue("BeamVersion", "1.2");
			info.AddValue("m_Length",m_Length.Value);
			info.AddValue("m_UseShearingFactor",m_UseShearingFactor.Value);
			info.AddValue("m_ReplaceCombinations",m_ReplaceCombinations.Value);
			info.AddValue("m_ReplaceMirrors",m_ReplaceMirrors.Value);
			info.AddValue("m_RunTag",m_RunTag.Value);
			info.AddValue("m_MeshedModel",m_MeshedModel);
			info.AddValue("m_Materials", m_Materials.Value); 
			info.AddValue("m_MinMemberLength", m_MinMemberLength.Value);
			info.AddValue("m_MaxMemberLength", m_MaxMemberLength.Value);
			info.AddValue("m_Concretebe1",m_Concretebe1.Value);
			info.AddValue("m_Concretebe2",m_Concretebe2.Value);
			info.AddValue("m_Placement", m_Placement.Value);
			info.AddValue("m_Roof_Or_Floor", m_Roof_Or_Floor.Value);
			info.AddValue("m_ResultsAreCurrent", m_ResultsAreCurrent);
			info.AddValue("m_BuildingType" , m_BuildingType.Value) ;
			info.AddValue("m_RoofType" , m_RoofType.Value) ;
		}

		#endregion
		#region ICloneable Members
		/// <summary>
		/// Cloning goes through the copy constructor, so the clone has new FieldWithUndo wrappers
		/// and its results flag is reset to false.
		/// </summary>
		public override object Clone()
		{
			return new Slab(this);
		}
		#endregion
	}
}
