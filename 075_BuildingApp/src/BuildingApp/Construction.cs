/*
 * Holds the model tree of buildings and their parts under a root whose selected child is the
 * active Building, along with project-wide undoable safety factors and quake, fire,
 * concrete-design and run settings. AddElement and DeleteElement pick the collection to change
 * from the element's exact runtime type name. Structural members go into the active building.
 * Loading cases, loads and temporary supports go into the current selection on add, and into an
 * ancestor found through Parent links on delete. Every add or remove is then reported to the
 * mediator. Serialization writes a version string, and the loader uses it to fill in defaults for
 * fields that older files lack.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using BuildingKernel;
using BuildingStruct;
using BuildingStruct.Section;
using BuildingApp.BuildingStruct.Creature;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingApp.Fire;
using BuildingApp.Quake;
using BuildingApp.Calcul;
using BuildingApp.ConcreteDesign;
using BasicOperations;
using BuildingMath;
using BuildingGrid;

namespace BuildingApp
{
	/// <summary>
	/// Construction is a class that holds all component's structure.
	/// It manages the add and delete operations upon this tree.
	/// </summary>
	[Serializable]
	public class Construction : ConstructionBase,ISerializable 
	{
        /// <summary>
        /// Each safety factor is wrapped in a FieldWithUndo bound to the root, so changes go
        /// through that object rather than a bare double. The matching properties unbox Value back
        /// to double, which works because every writer in this class stores a double.
        /// </summary>
        private FieldWithUndo m_gamma_m0;
        private FieldWithUndo m_gamma_m1_buckling;
        private FieldWithUndo m_gamma_m1_class4;
        private FieldWithUndo m_gamma_m2;
        private FieldWithUndo m_gamma_mw;
        private FieldWithUndo m_gamma_c;
        private FieldWithUndo m_gamma_s;
        private FieldWithUndo m_gamma_v;
        private FieldWithUndo m_gamma_fire_v;
        private FieldWithUndo m_gamma_fire_steel;
        private FieldWithUndo m_gamma_fire_concrete;
        private FieldWithUndo m_gamma_fire_reinf;

        /// <summary>
        /// Per-construction settings objects. Each is replaced wholesale on load, and none is
        /// wrapped for undo.
        /// </summary>
        private QuakeData quakeInfo;
        private FireData fireData;
        private ConcreteDesignData concreteDesignData;
        private GlobalRunData runData;

        /// <summary>
        /// Built after the other state in both constructors and handed this construction. The
        /// name-suggestion methods delegate to it.
        /// </summary>
        private Informer m_informer;
       

        public QuakeData QuakeInfo
        {
            get
            {
                return quakeInfo;
            }
            // Assigning through this setter attaches quakeInfo_UseQuake_Changed to the new object.
            // That is why both constructors set QuakeInfo rather than the field, unlike the other
            // settings objects.
            set
            {
                quakeInfo = value;
                quakeInfo.UseQuake_Changed += new EventHandler(quakeInfo_UseQuake_Changed);
            }
        }

        /// <summary>
        /// Whenever the quake object's use flag changes, Treat_PCB_as_SB_OnlyQuake in RunData is
        /// reset to false, so it must be set again after the change.
        /// </summary>
        void quakeInfo_UseQuake_Changed(object sender, EventArgs e)
        {
            this.RunData.Treat_PCB_as_SB_OnlyQuake = false;
        }

        public FireData FireData
        {
            get
            {
                return fireData;
            }
            set
            {
                fireData = value;
            }
        }

        public ConcreteDesignData ConcreteDesignData
        {
            get
            {
                return concreteDesignData;
            }

            set
            {
                concreteDesignData = value;
            }
        }

        public GlobalRunData RunData
        {
            get
            {
                return runData;
            }
            set
            {
                runData = value;
            }
        }

        public Informer Informer
        {
            get
            {
                return m_informer;
            }
        }

        #region "-- Safety factors"

		public double gamma_m0
		{
			get
			{
                // Unboxing cast: throws InvalidCastException if Value holds anything other than a
                // boxed double. The setter below and both constructors always store one.
                return (double)m_gamma_m0.Value;
			}

			set
            {
                m_gamma_m0.Value = value;
			}
		}

        public double gamma_mw
        {
            get
            {
                return (double)m_gamma_mw.Value;
            }

            set
            {
                m_gamma_mw.Value = value;
            }
        }

        public double gamma_m1_class4
        {
            get
            {
                return (double)m_gamma_m1_class4.Value;
            }

            set
            {
                m_gamma_m1_class4.Value = value;
            }
        }

        public double gamma_m2
        {
            get
            {
                return (double)m_gamma_m2.Value;
            }

            set
            {
                m_gamma_m2.Value = value;
            }
        }

		public double gamma_m1_buckling
		{
			get
			{
                return (double)m_gamma_m1_buckling.Value;
			}

			set
            {
                m_gamma_m1_buckling.Value = value;
			}
		}

		public double gamma_c
		{
			get
			{
                return (double)m_gamma_c.Value;
			}

			set
            {
                m_gamma_c.Value = value;
			}
		}

		public double gamma_s
		{
			get
			{
                return (double)m_gamma_s.Value;
			}
				
			set	
            { 
                m_gamma_s.Value = value; 
            }
		}

		public double gamma_v
		{
			get
			{
                return (double)m_gamma_v.Value;
			}

			set
            {
                m_gamma_v.Value = value;
			}
        }

        public double gamma_fire_v
        {
            get
            {
                return (double)m_gamma_fire_v.Value;
            }

            set
            {
                m_gamma_fire_v.Value = value;
            }
        }

        public double gamma_fire_steel
        {
            get
            {
                return (double)m_gamma_fire_steel.Value;
            }

            set
            {
                m_gamma_fire_steel.Value = value;
            }
        }

        public double gamma_fire_concrete
        {
            get
            {
                return (double)m_gamma_fire_concrete.Value;
            }

            set
            {
                m_gamma_fire_concrete.Value = value;
            }
        }

        public double gamma_fire_reinf
        {
            get
            {
                return (double)m_gamma_fire_reinf.Value;
            }

            set
            {
                m_gamma_fire_reinf.Value = value;
            }
        }

        #endregion "-- Safety factors"

        /// <summary>
        /// Get the selected sub-root node.
        /// </summary>
        public override ModelComponent ActiveSubRoot
        {
            // Null when the root has no selected child.
            get { return m_rootObject.SelectedChild; }
        }

        /// <summary>
        /// Get ACTIVE building.
        /// </summary>
        public Building ActiveBuilding
        {
            // The cast throws if the selected child is not a Building. No selection yields null,
            // which is the case the null checks in AddElement and DeleteElement guard against.
            get { return (Building)m_rootObject.SelectedChild; }
        }
   
        /// <summary>
        /// Constructor
        /// </summary>
        public Construction(MediatorBase med,IObserver[] observers)
            : base(med, observers)
        {
            // Created here rather than in field initializers because they need the instance's
            // Root, which C# does not let field initializers reference.
            m_gamma_m0 = new FieldWithUndo(Root);
            m_gamma_m1_buckling = new FieldWithUndo(Root);
            m_gamma_c = new FieldWithUndo(Root);
            m_gamma_s = new FieldWithUndo(Root);
            m_gamma_v = new FieldWithUndo(Root);
            m_gamma_fire_v = new FieldWithUndo(Root);
            m_gamma_fire_steel = new FieldWithUndo(Root);
            m_gamma_fire_concrete = new FieldWithUndo(Root);
            m_gamma_fire_reinf = new FieldWithUndo(Root);
            m_gamma_mw = new FieldWithUndo(Root);
            m_gamma_m2 = new FieldWithUndo(Root);
            m_gamma_m1_class4 = new FieldWithUndo(Root);

            // Default factors for a new construction. The loading constructor uses 1.1 rather than
            // 1.0 for gamma_m1_class4 when an older file lacks that value.
            m_gamma_m0.Value = 1.0;
            m_gamma_m1_buckling.Value = 1.0;
            m_gamma_c.Value = 1.5;
            m_gamma_s.Value = 1.15;
            m_gamma_v.Value = 1.25;
            m_gamma_fire_v.Value = 1.0;
            m_gamma_fire_steel.Value = 1.0;
            m_gamma_fire_concrete.Value = 1.0;
            m_gamma_fire_reinf.Value = 1.0;
            m_gamma_mw.Value = 1.25;
            m_gamma_m2.Value = 1.25;
            m_gamma_m1_class4.Value = 1.0;
            m_informer = new Informer(this);
            // Set through the property so the quake change handler is attached. The other settings
            // objects are assigned directly to their fields.
            QuakeInfo = new QuakeDataEAK2003();
            fireData = new FireData();
            concreteDesignData = new ConcreteDesignData();
            runData = new GlobalRunData();
        }
   
        /// <summary>
        /// Declared without override, so it hides any base member of the same signature and just
        /// forwards the lookup.
        /// </summary>
        public MaterialBase GetMaterial(string name)
		{
			return base.GetMaterial (name);
		}

		public override bool CheckIfMaterialIsUsed(MaterialBase inType)
		{
			return base.CheckIfMaterialIsUsed (inType);
		}


		public override void UpdateMaterialAssignment(string oldName, string newName)
		{
			base.UpdateMaterialAssignment(oldName, newName);
        }

        public SectionType GetSectionType(string SectionTypeName)
        {
            // Casts the base lookup to SectionType. A null result passes through as null, but a
            // found type of another class throws InvalidCastException.
            return (SectionType) base.GetSectionType(SectionTypeName);
        }

        public BeamSectionTypeBase GetBeamSectionType(string SectionTypeName)
        {
            // Returns null both when no section type has this name and when one exists but is not
            // of the requested kind, so callers cannot tell the two apart; the three lookups below
            // behave the same way.
            SectionType stype = GetSectionType(SectionTypeName);

            if (stype is BeamSectionTypeBase)
            {
                return stype as BeamSectionTypeBase;
            }
            else
            {
                return null;
            }
        }

        public PlateSectionType GetPlateSectionType(string SectionTypeName)
        {
            SectionType stype = GetSectionType(SectionTypeName);

            if (stype is PlateSectionType)
            {
                return stype as PlateSectionType;
            }
            else
            {
                return null;
            }
        }

        public CompositeSlabSectionType GetCompositeSlabSectionType(string SectionTypeName)
        {
            SectionType stype = GetSectionType(SectionTypeName);

            if (stype is CompositeSlabSectionType)
            {
                return stype as CompositeSlabSectionType;
            }
            else
            {
                return null;
            }
        }

        public ColumnSectionType GetColumnSectionType(string SectionTypeName)
        {
            SectionType stype = GetSectionType(SectionTypeName);

            if (stype is ColumnSectionType)
            {
                return stype as ColumnSectionType;
            }
            else
            {
                return null;
            }
        }

		/// <summary>
		/// Add an element to the active root node
		/// </summary>
		/// <param name="toAddIn">Element to be added (a new building if null)</param>
        /// <param name="redraw">if true, notify the add and select the element</param>
		/// <returns>the added element</returns>
		public override ModelComponent AddElement(ModelComponent toAddIn, bool redraw)
		{
			// Only used when toAddIn is null, to name a new Building from the NAME_BUILDING
			// resource through the mediator.
			Resourcer Language = Mediator.ResourcesAccess;
            ModelComponent ToReturn = null;
			bool success = true;
			ModelComponent toAdd = null;

			// A null argument means create a new building. Any other element is placed as given.
			if(toAddIn == null)
				toAdd = new Building(m_Mediator.ProcessName(Language.GetResourceString("NAME_BUILDING")),m_Mediator);
			else
				toAdd = toAddIn;


			// Always true here, since toAdd is either the caller's non-null element or a new
			// Building.
			if (toAdd != null)
			{
				// Dispatch is on the exact runtime type name, not on inheritance. A subclass whose
				// name is not listed falls to default and is attached to no collection, yet is
				// still passed to HandleAdd and returned. For example, an element whose type is
				// named "CompositeBeam" goes to ActiveBuilding.Beams.
				switch (toAdd.GetType().Name)
				{
                    case "Building":
						m_rootObject.Add(toAdd);
						break;
					case "CartesianGrid":
						// With no active building the element is not attached anywhere, but the
						// code below still reports and returns it.
						if (ActiveBuilding != null)
						{
                            ActiveBuilding.Grids.Add(toAdd);
						}
						break;
					case "GroundPart":
						if (ActiveBuilding != null)
						{
                            ActiveBuilding.GroundParts.Add(toAdd);
						}
						break;
                    case "SteelBeam":
                    case "CompositeBeam":
						if (ActiveBuilding != null)
						{
                            ActiveBuilding.Beams.Add(toAdd);
						}
						break;
                    case "ConcreteBeam":
                        if (ActiveBuilding != null)
                        {
                            ActiveBuilding.ConcreteBeams.Add(toAdd);
                        }
                        break;
                    case "StripFoundation":
                        if (ActiveBuilding != null)
                        {
                            ActiveBuilding.StripFoundations.Add(toAdd);
                        }
                        break;
                    case "BaseElement":
                        if (ActiveBuilding != null)
                        {
                            ActiveBuilding.BaseElements.Add(toAdd);
                        }
                        break;
                    case "ConcreteColumn":
                    case "SteelColumn":
						if (ActiveBuilding != null)
						{
                            ActiveBuilding.Columns.Add(toAdd);
						}
						break;
                    case "Deck":
                    case "CompositeSlab":
						if (ActiveBuilding != null)
						{
                            ActiveBuilding.Slabs.Add(toAdd);
						}
						break;
                    case "ShearWall":
						if (ActiveBuilding != null)
						{
                            ActiveBuilding.ShearWalls.Add(toAdd);
						}
						break;
                    case "Support":
						if (ActiveBuilding != null)
						{
                            ActiveBuilding.Supports.Add(toAdd);
						}
						break;
                    case "Bracing":
                        if (ActiveBuilding != null)
                        {
                            ActiveBuilding.Bracings.Add(toAdd);
                        }
                        break;
                    case "UserLinearLoadingCase":
                    case "AutomaticLinearLoadingCase":
                        // Loading cases and loads are placed under the current selection, not
                        // under an argument, so the right owner must be selected before calling.
                        // Otherwise nothing is attached.
                        if(Selected is ILoadingCaseContainer)
                        {
                            (Selected as ILoadingCaseContainer).LoadingCases.Add(toAdd);
                        }
                        break;
                    case "ConcentratedForce":
                    case "ConcentratedMoment":
                        if(Selected is LinearLoadingCase)
                        {
                            (Selected as LinearLoadingCase).Concentrated.Add(toAdd);
                        }
                        break;
                    case "DistributedLoad":
                        if (Selected is LinearLoadingCase)
                        {
                            (Selected as LinearLoadingCase).Distributed.Add(toAdd);
                        }
                        break;
                    case "TemperatureLoad":
                        if (Selected is LinearLoadingCase)
                        {
                            (Selected as LinearLoadingCase).Temperature.Add(toAdd);
                        }
                        break;
                    case "TemporarySupport":
                        // A temporary support attaches to a selected composite beam or composite
                        // slab. Any other selection leaves it unattached.
                        if(this.Selected is CompositeBeam)
                        {
                            (Selected as CompositeBeam).TemporarySupports.Add(toAdd);
                        }
                        else if (this.Selected is CompositeSlab)
                        {
                            (Selected as CompositeSlab).TemporarySupports.Add(toAdd);
                        }
                        break;
                    default:
                        // No default behavior
                        break;
				}
			}

			// success is never set to false, so this block runs on every call.
			if(success)
			{
				ToReturn = toAdd;
                Type t = toAdd.GetType();
                System.Type buildingType = typeof(Building);

				// The mediator is told of every add. NotifyAdd and then moving the selection to
				// the new element happen only when redraw is true, in that order.
				m_Mediator.HandleAdd(toAdd);
				if (redraw)
				{
                    m_Mediator.NotifyAdd(toAdd);
					Select(ToReturn,true);
				}
			}

			return ToReturn;
		}

		/// <summary>
		/// Delete an element of the construction
		/// </summary>
		/// <param name="toDelete">Element to be deleted</param>
		/// <param name="redraw">if true, refresh the control</param>
        public override void DeleteElement(ModelComponent toDelete, bool redraw)
		{
			// A null argument does nothing, not even a mediator call.
			if (toDelete != null)
			{
				// Same exact-name dispatch as AddElement. Building members are removed from the
				// currently active building, not from the element's own parent.
				switch (toDelete.GetType().Name)
				{
                    case "Building":
                        m_rootObject.Remove(toDelete);
						break;
					case "CartesianGrid":
						if (ActiveBuilding != null)
						{
                            ActiveBuilding.Grids.Remove(toDelete);
						}
						break;
					case "GroundPart":
						if (ActiveBuilding != null)
						{
							ActiveBuilding.GroundParts.Remove(toDelete);
						}
						break;
                    case "SteelBeam":
                    case "CompositeBeam":
						if (ActiveBuilding != null)
						{
							ActiveBuilding.Beams.Remove(toDelete);
						}
						break;
                    case "ConcreteBeam":
                        if (ActiveBuilding != null)
                        {
                            ActiveBuilding.ConcreteBeams.Remove(toDelete);
                        }
                        break;
                    case "StripFoundation":
                        if (ActiveBuilding != null)
                        {
                            ActiveBuilding.StripFoundations.Remove(toDelete);
                        }
                        break;
                    case "BaseElement":
                        if (ActiveBuilding != null)
                        {
                            ActiveBuilding.BaseElements.Remove(toDelete);
                        }
                        break;
                    case "ConcreteColumn":
                    case "SteelColumn":
						if (ActiveBuilding != null)
						{
							ActiveBuilding.Columns.Remove(toDelete);
						}
						break;
                    case "Deck":
                    case "CompositeSlab":
						if (ActiveBuilding != null)
						{
							ActiveBuilding.Slabs.Remove(toDelete);
						}
						break;
                    case "ShearWall":
						if (ActiveBuilding != null)
						{
							ActiveBuilding.ShearWalls.Remove(toDelete);
						}
						break;
                    case "Support":
						if (ActiveBuilding != null)
						{
							ActiveBuilding.Supports.Remove(toDelete);
						}
						break;
                    case "Bracing":
                        if (ActiveBuilding != null)
                        {
                            ActiveBuilding.Bracings.Remove(toDelete);
                        }
                        break;
                    case "UserLinearLoadingCase":
                    case "AutomaticLinearLoadingCase":
                        // Unlike AddElement, the owner is found from the element itself: three
                        // Parent levels up for a loading case. The cast throws if that ancestor is
                        // not an ILoadingCaseContainer, and a missing link throws
                        // NullReferenceException, so the element must already sit in the tree.
                        ILoadingCaseContainer tocontainer=(ILoadingCaseContainer)toDelete.Parent.Parent.Parent;
                        tocontainer.LoadingCases.Remove(toDelete);
                        break;
                    case "ConcentratedForce":
                    case "ConcentratedMoment":
                        // Loads find their LinearLoadingCase two Parent levels up, and the same
                        // cast and null rules apply.
                        LinearLoadingCase tolinear=(LinearLoadingCase)toDelete.Parent.Parent;
                        tolinear.Concentrated.Remove(toDelete);
                        break;
                    case "DistributedLoad":
                        LinearLoadingCase dolinear=(LinearLoadingCase)toDelete.Parent.Parent;
                        dolinear.Distributed.Remove(toDelete);
                        break;
                    case "TemperatureLoad":
                        LinearLoadingCase tmplinear = (LinearLoadingCase)toDelete.Parent.Parent;
                        tmplinear.Temperature.Remove(toDelete);
                        break;
                    case "TemporarySupport":
                        // A temporary support is removed from a composite beam or composite slab
                        // two levels up. Any other ancestor leaves the collections untouched.
                        if (toDelete.Parent.Parent is CompositeBeam)
                        {
                            (toDelete.Parent.Parent as CompositeBeam).TemporarySupports.Remove(toDelete);
                        }
                        else if (toDelete.Parent.Parent is CompositeSlab)
                        {
                            (toDelete.Parent.Parent as CompositeSlab).TemporarySupports.Remove(toDelete);
                        }
                        break;
                    default:
                        // No default behavior
                        break;
				}
                // Reported to the mediator for every non-null element, even for types the switch
                // ignores. NotifyRemove follows only when redraw is true.
                m_Mediator.HandleRemove(toDelete);
				if (redraw) 
				{
                    m_Mediator.NotifyRemove(toDelete);
				}
			}
		}

		public override bool CheckIfSectionTypeIsUsed(SectionTypeBase inType)
		{
			return base.CheckIfSectionTypeIsUsed (inType);
		}

		public override void UpdateSectionAssignment(string oldName, string newName)
		{
			base.UpdateSectionAssignment(oldName, newName);
		}   

		/// <summary>
		/// Deserialization path: the normal constructor does not run, so every field is rebuilt
		/// here from the stored values.
		/// </summary>
		protected Construction(SerializationInfo info, StreamingContext context) 
			: base (info, context)
		{
			string version = info.GetString("ConstructionVersion");
			// Versions are compared as strings. A stored "2.3" sorts after "2.2" and the file is
			// rejected, while "2.1" or "1.0" load with the fallbacks below.
			if( String.Compare(version,"2.2")>0 )
			{
				throw new Exception("Invalid file version!");
			}

            // Each wrapper is recreated before any value is assigned, since this path skips the
            // other constructor.
            m_gamma_m0 = new FieldWithUndo(Root);
            m_gamma_m1_buckling = new FieldWithUndo(Root);
            m_gamma_m1_class4 = new FieldWithUndo(Root);
            m_gamma_m2 = new FieldWithUndo(Root);
            m_gamma_mw = new FieldWithUndo(Root);
            m_gamma_c = new FieldWithUndo(Root);
            m_gamma_s = new FieldWithUndo(Root);
            m_gamma_v = new FieldWithUndo(Root);
            m_gamma_fire_v = new FieldWithUndo(Root);
            m_gamma_fire_steel = new FieldWithUndo(Root);
            m_gamma_fire_concrete = new FieldWithUndo(Root);
            m_gamma_fire_reinf = new FieldWithUndo(Root);

            m_gamma_fire_v.Value = info.GetDouble("m_gamma_fire_v");
            m_gamma_fire_steel.Value = info.GetDouble("m_gamma_fire_steel");
            m_gamma_fire_concrete.Value = info.GetDouble("m_gamma_fire_concrete");
            m_gamma_fire_reinf.Value = info.GetDouble("m_gamma_fire_reinf");

            m_gamma_v.Value = info.GetDouble("m_gamma_v");
            m_gamma_m0.Value= info.GetDouble("m_gamma_m0");
            // Read from the key "m_gamma_m1", the name GetObjectData writes for the buckling
            // factor. The key must stay as it is for existing files to load.
            m_gamma_m1_buckling.Value = info.GetDouble("m_gamma_m1");
            // These three factors are present in files from version 1.1 on. Older files get 1.1,
            // 1.25 and 1.25 instead.
            if(String.Compare(version,"1.1")>=0)
            {
                m_gamma_m1_class4.Value = info.GetDouble("m_gamma_m1_class4");
                m_gamma_m2.Value = info.GetDouble("m_gamma_m2");
                m_gamma_mw.Value = info.GetDouble("m_gamma_mw");
            }
            else
            {
                m_gamma_m1_class4.Value = 1.1;
                m_gamma_m2.Value = 1.25;
                m_gamma_mw.Value = 1.25;
            }
            m_gamma_c.Value=info.GetDouble("m_gamma_c");
            m_gamma_s.Value=info.GetDouble("m_gamma_s");
			
			// Assigned through the property to attach the quake change handler to the loaded
			// object.
			QuakeInfo = (QuakeData)info.GetValue("quakeInfo", typeof(QuakeData));
			fireData = (FireData)info.GetValue("fireData", typeof(FireData));
			// Concrete design settings are stored from version 2.0. Earlier files start with a
			// fresh object.
			if (String.Compare(version, "2.0") >= 0)
			{
				concreteDesignData = (ConcreteDesignData)info.GetValue("concreteDesignData", typeof(ConcreteDesignData));
			}
			else
			{
				concreteDesignData = new ConcreteDesignData();
			}

			// From version 2.1 the run settings are read. Any exception while reading them is
			// swallowed in favour of a fresh GlobalRunData, so a failed entry does not stop the
			// rest of the model loading.
			if (String.Compare(version, "2.1")>= 0)
			{
				try
				{
					runData = (GlobalRunData)info.GetValue("runData", typeof(GlobalRunData));
				}
				catch (Exception)
				{
					runData = new GlobalRunData();
				}
			}
			else
			{
				runData = new GlobalRunData();
			}

            // Created last, after all loaded state is in place.
            m_informer = new Informer(this);
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			base.GetObjectData(info, context);
			// Always writes version "2.2", the highest version the loading constructor accepts.
			// The keys below must match the names it reads.
			info.AddValue("ConstructionVersion", "2.2");
            info.AddValue("m_gamma_m0", m_gamma_m0.Value);
            info.AddValue("m_gamma_m1", m_gamma_m1_buckling.Value);
            info.AddValue("m_gamma_m1_class4", m_gamma_m1_class4.Value);
            info.AddValue("m_gamma_m2", m_gamma_m2.Value);
            info.AddValue("m_gamma_mw", m_gamma_mw.Value);
            info.AddValue("m_gamma_c", m_gamma_c.Value);
            info.AddValue("m_gamma_s", m_gamma_s.Value);
            info.AddValue("m_gamma_v", m_gamma_v.Value);
            info.AddValue("m_gamma_fire_v", m_gamma_fire_v.Value);
            info.AddValue("m_gamma_fire_steel", m_gamma_fire_steel.Value);
            info.AddValue("m_gamma_fire_concrete", m_gamma_fire_concrete.Value);
            info.AddValue("m_gamma_fire_reinf", m_gamma_fire_reinf.Value);

			info.AddValue("quakeInfo", quakeInfo);
			info.AddValue("fireData", fireData);
			info.AddValue("concreteDesignData", concreteDesignData);
			info.AddValue("runData", runData);
        }

		/// <summary>
		/// Find the next no-exist section-Name. (used to create new section)
		/// </summary>
		public string GetNextAvailableSectionName()
		{
			// Both name helpers delegate to the Informer created in the constructors.
			return this.Informer.GetNextAvailableSectionName();
		}

		public string GetNextAvailableMaterialName()
		{
			return this.Informer.GetNextAvailableMaterialName();
		}

		public Boolean InstantSuccessfullyRun
		{
			get
			{
				// Reads the active building's calculation status. Throws NullReferenceException
				// when no building is selected.
				return ActiveBuilding.CalculationStatus.Instant_succeeded;
			}
		}
	}
}
