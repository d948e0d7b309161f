using System;
using BuildingMath;
using BuildingBasicStructuralElements;
using BuildingGrid;
using BuildingKernel;
using BuildingGeometry;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using BasicOperations;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingApp.Calcul;
using System.Resources;
using BuildingApp.BuildingStruct.Creature;
using BuildingApp.Visitor;

namespace BuildingStruct
{
	/// <summary>
	/// Building models one structural project. It is the
	/// highest composite in the "leaders". 
	/// 
	/// If the user saves the project it will also serialize the building.
	/// 
	/// Project is a composite element that contains at least "1",
	/// "2" a Grid collection entities, "3" Element collection entities, 
	/// "4" SectionLib instance, "5" loading case entities, "6" LoadingContribution
	/// entities ???, "7" global suposition data ???.
	/// </summary>
	[Serializable] 
	public class Building : Composite, ICloneable, ISnapContainer, ISerializable
	{
        // ---------------------------- Calculation Status ---------------- //
        private CalculationStatus m_calculationStatus;
        public CalculationStatus CalculationStatus
        {
            get
            {
                return m_calculationStatus;
            }
        }
        // ---------------------------------------------------------------- //


        // ------------------------ Data for the Seism -------------- //
		private BuildingKernel.FieldWithUndo m_Zone; // Seism zone
		private BuildingKernel.FieldWithUndo m_Altitude; // Altitude
		// ------------------------------------------------------------- //


        // ------------------------ Snapping to the building -------------- //
		private BuildingMath.Vector sVector;
        // ------------------------------------------------------------- //

        // --------------------- APPLICATION INFORMATION ------------------------ //
        /// <summary>
        /// Seism zone
        /// </summary>
        public BasicEnums.ZONE Zone
        {
            get { return (BasicEnums.ZONE)m_Zone.Value; }
            set { m_Zone.Value = value; }
        }
		/// <summary>
		/// The altitude over sea level
		/// </summary>
		public double Altitude 
		{
			get { return (double)m_Altitude.Value; }
			set { m_Altitude.Value = value; }
		}
        Building_Type m_building_type;
        public Building_Type Building_type
        {
            set { m_building_type = value; }
            get { return m_building_type; }
        }
        // ------------------------ Data for the visualisation -------------- //
        /// <summary>
        /// The fact that the results of the calculations are up to date or not.
        /// </summary>
        private bool m_resultsAreCurrent;
        /// <summary>
        /// The fact that the results of the calculations are up to date or not.
        /// </summary>
        public bool ResultsAreCurrent
        {
            get
            {
                return m_resultsAreCurrent;
            }
            set
            {
                m_resultsAreCurrent = value;
            }
        }
        // -------------------------------------------------------------------- //

        public bool isEmpty(Containment_Selector sel)
        {
            // Ground parts and grids are never counted as content.
            if (sel == Containment_Selector.All)
            {
                if (Beams.NumberOfChildren > 0)
                    return false;
                if (Columns.NumberOfChildren > 0)
                    return false;
                if (Slabs.NumberOfChildren > 0)
                    return false;
                if (ShearWalls.NumberOfChildren > 0)
                    return false;
                if (Supports.NumberOfChildren > 0)
                    return false;
                if (StripFoundations.NumberOfChildren > 0)
                    return false;
                if (BaseElements.NumberOfChildren > 0)
                    return false;
                if (Bracings.NumberOfChildren > 0)
                    return false;
                if (ConcreteBeams.NumberOfChildren > 0)
                    return false;

                return true;
            }
            else
                if(sel == Containment_Selector.Beams)
            {
                if (Beams.NumberOfChildren > 0)
                    return false;
                if (StripFoundations.NumberOfChildren > 0)
                    return false;
                if (ConcreteBeams.NumberOfChildren > 0)
                    return false;

                return true;
            }
                else if (sel == Containment_Selector.Columns_Bracings)
            {
                if (Bracings.NumberOfChildren > 0)
                    return false;
                if (Columns.NumberOfChildren > 0)
                    return false;

                return true;

            }
            else if(sel == Containment_Selector.Supports)
            {
                if (Supports.NumberOfChildren > 0 ||
                    BaseElements.NumberOfChildren > 0)
                    return false;

                return true;
            }

            // A selector not handled above reports the building as not empty.
            return false;
        }




        /// <summary>
        /// To Access the grid collection
        /// </summary>
        public Composite Grids
        {
            get
            {
                // The child indices below depend on the insertion order in the constructor: 0
                // grids, 1 creatures, 2 foundation, 3 ground. Reordering the Add calls breaks
                // every accessor.
                return (Composite)m_Children[0];
            }
        }
        /// <summary>
        /// To Access the beam qualifier
        /// </summary>
        public Composite Beams
        {
            get
            {
                // Creature children by index: 0 Beams, 1 Columns, 2 Slabs, 3 Bracings, 4
                // ShearWalls, 5 Supports, 6 ConcreteBeams.
                return (Composite)((Composite)m_Children[1])[0];
            }
        }
        /// <summary>
        /// To Access the column qualifier
        /// </summary>
        public Composite Columns
        {
            get
            {
                return (Composite)((Composite)m_Children[1])[1];
            }
        }
        /// <summary>
        /// To Access the slabs
        /// </summary>
        public Composite Slabs
        {
            get
            {
                return (Composite)((Composite)m_Children[1])[2];
            }
        }
        /// <summary>
        /// To Access the Bracings
        /// </summary>
        public Composite Bracings
        {
            get
            {
                return (Composite)((Composite)m_Children[1])[3];
            }
        }
        /// <summary>
        /// To Access the shear walls
        /// </summary>
        public Composite ShearWalls
        {
            get
            {
                return (Composite)((Composite)m_Children[1])[4];
            }
        }
        /// <summary>
        /// To Access the Supports (columns which connect to the ground)
        /// </summary>
        public Composite Supports
        {
            get
            {
                return (Composite)((Composite)m_Children[1])[5];
            }
        }
        /// <summary>
        /// To Access the ConcreteBeams
        /// </summary>
        public Composite ConcreteBeams
        {
            get
            {
                return (Composite)((Composite)m_Children[1])[6];
            }
        }
        /// <summary>
        /// To Access the strip foundation
        /// </summary>
        public Composite StripFoundations
        {
            get
            {
                // Foundation children: 0 StripFoundations, 1 BaseElements.
                return (Composite)((Composite)m_Children[2])[0];
            }
        }
        /// <summary>
        /// To Access the Base elements
        /// </summary>
        public Composite BaseElements
        {
            get
            {
                return (Composite)((Composite)m_Children[2])[1];
            }

        }

        /// <summary>
        /// To Access the GroundParts collection
        /// </summary>
        public Composite GroundParts
        {
            get
            {
                // Files older than 1.1 have no ground child; the deserialization constructor
                // appends it so this index still exists.
                return (Composite)m_Children[3];
            }
        }

		/// <summary>
		/// This class constructor is extremely 
		/// inportant does initialization of the 
		/// fonts and data members
		/// Includes Section Library collection
		/// and a Grid Collection
		/// </summary>
		public Building(string name, MediatorBase med) : base(name,  med)
		{
            {// ---------------------------- Calculation Status ---------------- //
                // A new building starts with a default status; loaded files older than 1.2 instead
                // get one marked as instant succeeded.
                m_calculationStatus = new CalculationStatus();
            }

			//create header of building
			m_Zone=new BuildingKernel.FieldWithUndo(this);
			m_Altitude=new BuildingKernel.FieldWithUndo(this);
			//assign defaults
			m_Zone.Value= BasicEnums.ZONE.IIa;
			// Defaults are zone IIa and altitude 0.
			m_Altitude.Value= 0d;

			//create grid collection
			Composite grids= new Composite("Grid Collection", med);
			this.Add(grids);

			//create creature collection
			Composite creatures= new Composite("Creature", med);
			this.Add(creatures);

			{//add children of creature collection
				//create beams collection
				creatures.Add(new Composite("Beams", med));
				//create columns collection
				creatures.Add(new Composite("Columns", med));
				//create slabs collection
				creatures.Add(new Composite("Slabs", med));
				//create bracings collection
				creatures.Add(new Composite("Bracings", med));
				//create shear walls collection
				creatures.Add(new Composite("ShearWalls", med));
				//create supports collection
				creatures.Add(new Composite("Supports", med));
				//create concrete beam collection
				creatures.Add(new Composite("ConcreteBeams", med));
			}

			//create the foundation collection
			Composite foundation_comp= new Composite("Foundation", med);
			this.Add(foundation_comp);

			{//add children of foundation collection
				//create foundation collection
				foundation_comp.Add(new Composite("StripFoundations", med));
				//create base collection
				foundation_comp.Add(new Composite("BaseElements", med));
			}

			//create the Ground collection
			Composite grounds= new Composite("Ground", med);
			this.Add(grounds);

			//clean snap point
			SnapPoint = new Vector(0,0,0);
		}

		/// <summary>
		/// Message all the children to move
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public override bool Move(BuildingMath.Vector v)
		{
			// Only forwards to the base, which moves the children.
			return base.Move(v);
		}	

		/// <summary>
		/// As we narrow (como jugando a los estrechamientos) 
		/// a mouse cursor to "Snap as Magnet" we put the vector
		/// in a safe place inside the building to simplify the 
		/// mouse event flow.
		/// </summary>
		public BuildingMath.Vector SnapPoint 
		{
			get {return sVector;}
			set{sVector=value;}
		}


		#region - ISerializable Members -
		/// <summary>
		///  Deserialization constructor.
		/// </summary>

		protected Building(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
			string myVersion = info.GetString("BuildingVersion");

            // Rejects files newer than 1.3, the version this class writes.
            if (string.Compare(myVersion, "1.3") > 0)
			{
				throw new Exception("Invalid file version!");
			}

			// Children are already restored by the base constructor, so the ground collection is
			// added last and lands at index 3.
			if(string.Compare(myVersion, "1.1") < 0)
			{
				//this is an old version. Add the Ground collection.
				Composite ground = new Composite("Ground", Mediator);
				Add(ground);
			}

            if (String.Compare(myVersion, "1.2") >= 0)
            {
                m_calculationStatus = (CalculationStatus)info.GetValue("m_calculationStatus", typeof(CalculationStatus));
            }
            else
            {
                m_calculationStatus = new CalculationStatus();
                m_calculationStatus.Instant_succeeded = true;
            }

			 // The undo fields and snap point are not stored in the file and are recreated on
			 // every load.
			 m_Zone=new BuildingKernel.FieldWithUndo(this);
			 m_Altitude=new BuildingKernel.FieldWithUndo(this);
			 SnapPoint = new Vector(0,0,0);

			 m_Zone.Value = (BasicEnums.ZONE) info.GetValue("m_Zone", typeof(BasicEnums.ZONE));
			 m_Altitude.Value = info.GetDouble("m_Altitude");

             if (string.Compare(myVersion, "1.3") >= 0)
             {
                 m_building_type = (Building_Type)info.GetValue("m_building_type", typeof(Building_Type));
             }
             else
             {
                 // Files before 1.3 have no building type and get type A.
                 m_building_type = Building_Type.A;
             }
		}

		/// <summary>
		/// Holds info about the state of this building instance.  
		/// </summary>
		
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			// Raising this version requires updating the limit check in the deserialization
			// constructor.
			info.AddValue("BuildingVersion", "1.3");
			info.AddValue("m_Zone", m_Zone.Value);	
			info.AddValue("m_Altitude", m_Altitude.Value);
            info.AddValue("m_calculationStatus", m_calculationStatus);
            info.AddValue("m_building_type", m_building_type);
		}

		#endregion		
	}
}
