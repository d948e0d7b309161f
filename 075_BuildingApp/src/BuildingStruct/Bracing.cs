/*
 * A bracing made of one child composite that holds its bracing elements; the public factory
 * creates two of them. Section and material IDs are kept in undo-capable fields and pushed down to
 * every element when set. The type is either given or worked out from how the two elements
 * intersect. Serialization is versioned 1.0 to 1.2, each later version adding fields. Clone
 * rebuilds an empty bracing and then clones each element into it.
 */
using System;
using System.Runtime.Serialization;

using BasicEnums;

using BuildingKernel;
using BuildingMath;
using static BuildingMath.Geometry;
using BuildingGeometry;

using BasicOperations;



using BuildingBasicStructuralElements;

using BuildingApp.BuildingStruct.Creature.RunInfo;


namespace BuildingStruct
{
    [Serializable]
    public class Bracing : Composite, ISnapContainer, ISerializable, ISectionOwner, IMaterialOwner, ICloneable, BuildingApp.BuildingStruct.Creature.RunInfo.IMDInfo_Container
    {
        // Instant Run Data 
		public Linked_Instant_MD_Info InstantRunData;

		public void InitializeRunData()
		{
			InstantRunData = new Linked_Instant_MD_Info();
		}
        #region Private Data

		BRACING_TYPE m_type;

        /// <summary>
        /// Snap point. It is null only after loading a file older than 1.1 or after null is
        /// assigned, and the getter then rebuilds it.
        /// </summary>
        Vector sV;

        #region With undo

        FieldWithUndo m_Section_ID;
        FieldWithUndo m_material_ID;

        #endregion

        #endregion

        #region Public Interface

		/// <summary>
		/// Relies on the "Bracings" composite being child 0, which the constructor adds before
		/// anything else.
		/// </summary>
		public Composite BracingElements
        {
            get
            {
                return (Composite)this.m_Children[0];
            }
        }

        public BRACING_TYPE Type
        {
            get
            {
                return m_type;
            }
            set
            {
                m_type = value;
            }
        }

		/// <summary>
		/// Measures the first element only.
		/// </summary>
		public double ElementsLength
		{
			get
			{
				return ((Line)((this.BracingElements[0] as BracingElement).Line)).Length();
			}
		}

        #endregion

        #region Constructors and Initializers
        /// <summary>
        /// Order matters here. The undo fields must exist before the Section_ID and Material_ID
        /// setters write them, and the child composite must exist because those setters loop over
        /// BracingElements. It is still empty at this point, so nothing is propagated yet.
        /// </summary>
        private Bracing(string secId,
              string mat,
              string name, MediatorBase med)
            : base(name, med)
        {
            // Create the fields with undo
            CreateFieldsWithUndo();

            // Create the brace subcomposite
            Composite bracings = new Composite("Bracings",med);
            Add(bracings);

            Section_ID = secId;
            Material_ID = mat;

            sV = new Vector(0, 0, 0);
            m_type = BasicEnums.BRACING_TYPE.UNKNOWN;

			InitializeRunData();
        }

        /// <summary>
        /// The snap point is p1. Element 1 runs from p1 to p2 and element 2 from p3 to p4. setType
        /// runs last because deriving a type needs both elements.
        /// </summary>
        public static Bracing CreateBracing(string section,
                         string material,
                         string name,
						 MediatorBase med,
                         Node p1,
                         Node p2,
                         Node p3,
                         Node p4, 
                         BRACING_TYPE type)
        {
            Bracing brace = new Bracing(section, material, name, med);
            brace.SnapPoint = new Vector(p1.X, p1.Y, p1.Z);

            BracingElement be1 = new BracingElement(section, material, p1, p2, name + " (element 1) ", med);
            brace.BracingElements.Add(be1);

            BracingElement be2 = new BracingElement(section, material, p3, p4, name + " (element 2) ", med);
            brace.BracingElements.Add(be2);

            brace.setType(type);

            return brace;
        }

        #region Private Methods

        /// <summary>
        /// Used by Clone: it builds a bracing with no elements and leaves the type UNKNOWN.
        /// </summary>
        private static Bracing CreateBracing(string section,
                         string material,
                         string name,
						 MediatorBase med, 
                         Vector snap)
        {
            Bracing brace = new Bracing(section, material, name, med);

            brace.SnapPoint = new Vector(snap);

            return brace;
        }

        private void CreateFieldsWithUndo()
        {
            m_Section_ID = new FieldWithUndo(this);
            m_material_ID = new FieldWithUndo(this);
        }

        /// <summary>
        /// A given type is stored as is. UNKNOWN triggers the derivation, which demands exactly two
        /// elements.
        /// </summary>
        private void setType(BRACING_TYPE type)
        {
            if (type != BRACING_TYPE.UNKNOWN)
                Type = type;
            else
            {
                if (BracingElements.NumberOfChildren != 2) throw new Exception("Invalid bracing element");

                BracingElement be1 = (BracingElement)BracingElements[0];
                BracingElement be2 = (BracingElement)BracingElements[1];

                // The first test catches an intersection inside both segments; a hit
                // here is taken as CROSS.
                IPoint ip = ((Line)(be1.Line)).IntersectsLine(be2.Line, Type_of_Intersection.CORRECT);
                if (ip != null)
                {
                    Type = BasicEnums.BRACING_TYPE.X;
                    return;
                }

                // This runs only when the members do not cross inside; a SEGMENT hit (end points
                // included) means V, and no hit at all falls back to INV_V.
                ip = ((Line)(be1.Line)).IntersectsLine(be2.Line, Type_of_Intersection.SEGMENT);
                if (ip != null)
                {
                    Type = BasicEnums.BRACING_TYPE.V;
                    return;
                }

                // Reached only when neither intersection test finds a point.
                Type = BasicEnums.BRACING_TYPE.Vx;
            }
        }

        #endregion

        #endregion

        #region Properties


		/// <summary>
		/// The setter writes the undo field, sets the same section on every element, and flags
		/// CONeedsUpdate. SetSection_ID does the same.
		/// </summary>
		public string Section_ID
		{
			get
			{
				return (string)m_Section_ID.Value;
			}
			set
			{
				m_Section_ID.Value = value;
				InformBracingsSections(value);
				CONeedsUpdate = true;
			}
		}

		public void SetSection_ID(string val)
		{
			m_Section_ID.Value = val;
			InformBracingsSections(val);
			CONeedsUpdate = true;
		}

		/// <summary>
		/// Unlike SetMaterial_ID, this setter propagates to the elements but leaves CONeedsUpdate
		/// unchanged.
		/// </summary>
		public string Material_ID
		{
			get
			{
				return (string)m_material_ID.Value;
			}
			set
			{
				m_material_ID.Value = value;
				InformBracingsMaterials(value);
			}
		}

		public void SetMaterial_ID(string val)
		{
			m_material_ID.Value = val;
			InformBracingsMaterials(val);
			CONeedsUpdate = true;
		}


		private void InformBracingsSections(string val)
		{
			for (int i = 0; i < BracingElements.NumberOfChildren; i++)
			{
				BracingElement brace = (BracingElement)BracingElements[i];
				brace.Section_ID = val;
			}
		}

		private void InformBracingsMaterials(string val)
		{
			for (int i = 0; i < BracingElements.NumberOfChildren; i++)
			{
				BracingElement brace = (BracingElement)BracingElements[i];
				brace.Material_ID = val;
			}
		}
        #endregion

        #region Public Methods

        /// <summary>
        /// Builds a triangle from element 1's start, element 1's end and element 2's end, and
        /// returns that area's middle. It needs at least two elements.
        /// </summary>
        public IPoint GetMiddle()
        {
            if (BracingElements.NumberOfChildren < 2) throw new Exception("Invalid bracing element");

            Area ar = new Area();

            ar.Add(((Line)((this.BracingElements[0] as BracingElement).Line)).SNode);
            ar.Add(((Line)((this.BracingElements[0] as BracingElement).Line)).ENode);
            ar.Add(((Line)((this.BracingElements[1] as BracingElement).Line)).ENode);

            return ar.GetMiddle();
        }

        public override bool Move(Vector v)
        {
            return base.Move(v);
        }

        #endregion

        #region Properties

        /// <summary>
        /// When sV is null, the getter takes the first element's start node, or a zero vector if
        /// there are no elements, and flags CONeedsUpdate.
        /// </summary>
        public Vector SnapPoint
        {
            get
            {
                if (sV == null)
                {
                    sV = new Vector();
                    CONeedsUpdate = true;

                    if (BracingElements.NumberOfChildren > 0)
                    {
                        sV = new Vector(((Line)((LinearElement)BracingElements[0]).Line).SNode.V.XYZ);
                    }
                }
                return sV;
            }
            set
            {
                sV = value;
                CONeedsUpdate = true;
            }
        }

        #endregion


        #region ISerializable Implementation

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // Writes version 1.2. SnapPoint is read through the getter, so a null sV is rebuilt
            // before it is saved.
            info.AddValue("BracingVersion", "1.2");

			info.AddValue("m_Section_ID", m_Section_ID.Value);
            info.AddValue("m_material_ID", m_material_ID.Value);

            info.AddValue("SnapVector", SnapPoint);
            info.AddValue("m_type", m_type);

			info.AddValue("InstantRunData", InstantRunData);
        }


		protected Bracing(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			CreateFieldsWithUndo();

			string version = info.GetString("BracingVersion");

			// Each gate reads the fields added in that version. A 1.0 file leaves sV null, so the
			// SnapPoint getter rebuilds it later.
			if (String.Compare(version, "1.0") >= 0)
			{
				this.m_Section_ID.Value = info.GetString("m_Section_ID");
				this.m_material_ID.Value = info.GetString("m_material_ID");
			}

			if (String.Compare(version, "1.1") >= 0)
			{
				// InstantRunData is read under the 1.2 gate; older files get a default.
				this.sV = (Vector)info.GetValue("SnapVector", typeof(Vector));
				m_type = (BasicEnums.BRACING_TYPE)info.GetValue("m_type", typeof(BasicEnums.BRACING_TYPE));
			}

			if (String.Compare(version, "1.2") >= 0)
			{

				this.InstantRunData = (Linked_Instant_MD_Info) info.GetValue("InstantRunData",
				                                                             typeof (Linked_Instant_MD_Info));
			}
			else
				InitializeRunData();
		}

        #endregion

        #region IMaterialOwner

        /// <summary>
        /// The setter writes value[0] straight into the undo field without InformBracingsMaterials,
        /// so the elements keep their previous material.
        /// </summary>
        public string[] MaterialList
        {
            get
            {
                string[] st = new string[1];
                st[0] = (string)m_material_ID.Value;
                return st;
            }
            set
            {
                m_material_ID.Value = value[0];
            }
        }

        #endregion

        #region Clone

        
        /// <summary>
        /// The type is copied, not derived again, so an empty or altered element set does not
        /// trigger the two-element check.
        /// </summary>
        public override object Clone()
        {
            Bracing brace = Bracing.CreateBracing(Section_ID, Material_ID, this.Name, this.Mediator, SnapPoint);

            // Add the bracings
            for (int i = 0; i < BracingElements.NumberOfChildren; i++)
            {
                BracingElement be = (BracingElement)BracingElements[i].Clone();
                brace.BracingElements.Add(be);
            }

			// Set the snap point
			brace.SnapPoint = new Vector(SnapPoint);

            // Set the type
            brace.Type = Type;

            // return copy
            return brace;
        }

        #endregion


		#region Properties

		/// <summary>
		/// Applies one angle to every element and flags CONeedsUpdate.
		/// </summary>
		public void SetChildrenRotation(double val)
		{
			for (int i = 0; i < BracingElements.NumberOfChildren; i++)
			{
				BracingElement brace = (BracingElement)BracingElements[i];
				brace.RotationAngle = val;
			}
			
			CONeedsUpdate = true;
		}

		/// <summary>
		/// Returns the first element's angle from inside the loop, or 0 when there are no elements.
		/// </summary>
		public double GetChildrenRotation()
		{
			double res = 0;

			for (int i = 0; i < BracingElements.NumberOfChildren; i++)
			{
				BracingElement brace = (BracingElement)BracingElements[i];
				return brace.RotationAngle;
			}

			return res;
		}

		#endregion
    }

}
