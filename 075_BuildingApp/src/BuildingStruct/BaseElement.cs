/*
 * Models a base element attached to one node. It keeps undoable material, section, rotation and
 * soil-material IDs, a snap point, meshed data, concrete run info and sliding data. Its support
 * constraint lives in the node, keyed by the element itself. The Dx to KRz properties all go
 * through SupportConstraint, which puts a fixed constraint in the node the first time it is read.
 * Copy and clone use the copy constructor. Serialization writes version 2.0; loading accepts older
 * tags and fills in defaults for fields they lack.
 */
using System;
using System.Runtime.Serialization;

using BasicEnums;
using BuildingGeometry;
using BuildingKernel;
using BuildingBasicStructuralElements;
using BuildingApp.BuildingStruct;
using BuildingMath;
using BuildingApp.BuildingStruct.Creature.RunInfo;
using BuildingApp.BuildingStruct.Section;
using BuildingStruct.Section;

namespace BuildingStruct
{
	/// <summary>
	/// Summary description for BaseElement.
	/// </summary>
	[Serializable()]
	public class BaseElement : Leaf, ISerializable, ICloneable, ISnapContainer,
		ISectionOwner, IMeshedModelContainer, IMDInfo_Container, IMaterialOwner,
		ISupportConstraintContainer
	{
		/// <summary>
		/// Replaced outright by the SlidingData setter. The copy constructor copies it value by
		/// value instead.
		/// </summary>
		BaseSlidingData m_slidingData;
		/// <summary>
		/// Undoable fields bound to this element. CreateFieldsWithUndo creates all five, and every
		/// constructor calls it before any Value is set.
		/// </summary>
		private FieldWithUndo m_reinfMaterial_ID;
		private FieldWithUndo m_material_ID;
		private FieldWithUndo m_Section_ID;
		private FieldWithUndo m_rotationAngle;
		private FieldWithUndo m_soilMaterial_ID;

		/// <summary>
		/// Node that holds this element's constraint in its slot for this element.
		/// </summary>
		private Node node;
		/// <summary>
		/// Snap point. New elements start it as a new Vector at the node's coordinates.
		/// </summary>
		private Vector sV;
		private MeshedModel _meshedData;
		/// <summary>
		/// Run info. InitializeRunData sets a fresh default unless a 2.0 stream supplies a non-null
		/// one.
		/// </summary>
		public Concrete_MD_Info BaseRunData;

		public BaseElement(string sid, string mat, string matReinf, string matSoil, string name, Node node, double rotAngle, MediatorBase med)
			: base(name, med)
		{
			// The undo fields must exist before the values below are assigned.
			CreateFieldsWithUndo();
			m_material_ID.Value = mat;
			m_reinfMaterial_ID.Value = matReinf;
			m_Section_ID.Value = sid;
			m_rotationAngle.Value = rotAngle;
			m_soilMaterial_ID.Value = matSoil;
			this.node = node;
			sV = new Vector(((Vector)this.node).XYZ);
			_meshedData = new MeshedModel();
			m_slidingData = new BaseSlidingData();
			// Ensures BaseRunData is not null after construction.
			InitializeRunData();
		}

		public BaseSlidingData SlidingData
		{ 
			get
			{
				return m_slidingData;
			}
			set
			{
				m_slidingData = value;
			}
		}

		public string ReinfMaterial_ID
		{
			get
			{
				return (string)m_reinfMaterial_ID.Value;
			}

			set
			{
				m_reinfMaterial_ID.Value = value;
			}
		}

		public string Material_ID
		{
			get
			{
				return (string)m_material_ID.Value;
			}

			set
			{
				m_material_ID.Value = value;
			}
		}

		public string Section_ID
		{ 
			get
			{
				return (string)m_Section_ID.Value;
			}
			set
			{
				m_Section_ID.Value = value;
				// Section, rotation and snap point changes all raise CONeedsUpdate.
				CONeedsUpdate = true;
			}
		}

		public double RotationAngle
		{
			get
			{
				return (double)m_rotationAngle.Value;
			}
			set
			{
				if (this != null)
				{
					BuildingMath.Math.Vector3D snapPoint = (BuildingMath.Math.Vector3D)this.SnapPoint;
					// The snap point turns about Z by the difference between the new and old
					// angle. For example, going from 30 to 90 turns it by 60. This runs before the
					// new angle is stored, because it reads the old one.
					double rotationAngle = value - (double)m_rotationAngle.Value;
					snapPoint.RotateZ(rotationAngle);
					// Assigning through SnapPoint also raises CONeedsUpdate.
					this.SnapPoint = (Vector)snapPoint;
				}

				m_rotationAngle.Value = value;
				CONeedsUpdate = true;
			}
		}

		public string SoilMaterial_ID
		{
			get
			{
				return (string)m_soilMaterial_ID.Value;
			}

			set
			{
				m_soilMaterial_ID.Value = value;
			}
		}

		private void CreateFieldsWithUndo()
		{
			m_reinfMaterial_ID = new FieldWithUndo(this);
			m_material_ID = new FieldWithUndo(this); 
			m_Section_ID = new FieldWithUndo(this);
			m_rotationAngle = new FieldWithUndo(this);
			m_soilMaterial_ID = new FieldWithUndo(this);
		}

		/// <summary>
		/// Chains to the main constructor with a new Node built from the source's node, so the copy
		/// has its own node and constraint slot. It then copies the constraint values, snap point
		/// and three sliding values. Run info and meshed data are not copied; the copy gets fresh
		/// defaults.
		/// </summary>
		public BaseElement(BaseElement inElem)
			: this(inElem.Section_ID, inElem.Material_ID, inElem.ReinfMaterial_ID, inElem.SoilMaterial_ID, inElem.Name, new Node(inElem.Node), inElem.RotationAngle, inElem.Mediator)
		{
			// Reading the source's constraint can create a fixed constraint in the source's node
			// if it had none.
			CopyConstraints(inElem, this);
			this.SnapPoint = new Vector(inElem.SnapPoint);
			CopySlidingData(inElem, this);
		}

		/// <summary>
		/// Copies only Rpdy, Rpdz and Rsd. ApproximatedResistance keeps the NaN default in the
		/// copy.
		/// </summary>
		private static void CopySlidingData(BaseElement inElem, BaseElement baseElement)
		{
			baseElement.SlidingData.Rpdy = inElem.SlidingData.Rpdy;
			baseElement.SlidingData.Rpdz = inElem.SlidingData.Rpdz;
			baseElement.SlidingData.Rsd = inElem.SlidingData.Rsd;
		}

		public Node Node
		{
			get
			{
				return node;
			}
		}

		#region Serialization and Parsing
		protected BaseElement(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Node at the origin. It is kept when the stream is older than 1.1 and has no node
			// entry.
			node = new Node(0, 0, 0);

			CreateFieldsWithUndo();
			string Ver = info.GetString("BaseElementVersion");
			// Rejects tags that sort after "2.0".
			if (String.Compare(Ver, "2.0") > 0) 
			{
				throw (new Exception("Invalid version"));
			}
			// Tags from 1.1 up carry the IDs, rotation, node, snap vector, mesh and constraint.
			// For lower tags these stay at their defaults, with sV and _meshedData left null.
			if (String.Compare(Ver, "1.1") >= 0)
			{
				m_Section_ID.Value = info.GetString("m_Section_ID");
				m_material_ID.Value = info.GetString("m_material_ID");
				m_reinfMaterial_ID.Value = info.GetString("m_reinfMaterial_ID");
				m_rotationAngle.Value = info.GetDouble("m_rotationAngle");
				node = (Node)info.GetValue("node", typeof(Node));
				sV = (Vector)info.GetValue("SnapVector", typeof(Vector));
				_meshedData = (MeshedModel)info.GetValue("_meshedData", typeof(MeshedModel));
				// The node is read first because SetConstraint writes through SupportConstraint
				// into that node's slot for this element.
				Constraint con = (Constraint)info.GetValue("Con", typeof(Constraint));
				this.SetConstraint(con);
			}
			if (String.Compare(Ver, "2.0") >= 0)
			{
				m_soilMaterial_ID.Value = info.GetString("m_soilMaterial_ID");
				BaseRunData = (Concrete_MD_Info)info.GetValue("BaseRunData", typeof(Concrete_MD_Info));
				// A stored null run info is replaced by a fresh default.
				if (BaseRunData == null)
				{
					InitializeRunData();
				}
				SlidingData = (BaseSlidingData)info.GetValue("SlidingData", typeof(BaseSlidingData));
			}
			else
			{
				// Streams before 2.0 get default run info, an empty soil material ID and new
				// sliding data.
				InitializeRunData();
				m_soilMaterial_ID.Value = "";
				SlidingData = new BaseSlidingData();
			}
		}

		/// <summary>
		///   Gets Constraint of the node containing this element
		/// </summary>
		public Constraint GetConstraint()
		{
			// If the node has no constraint for this element, a fixed one is stored first. This
			// way the Dx to KRz properties never read a null slot.
			Node snode = node;
			if (snode[this] == null)
			{
				snode[this] = Constraint.GenerateConstraint(CONSTRAINT_TYPE.FIXED);
			}

			return snode[this];
		}

		/// <summary>
		/// Copies all twelve values into the constraint the node holds, instead of storing the
		/// given object, so the caller's constraint is not shared.
		/// </summary>
		public void SetConstraint(Constraint constraint)
		{

			this.Dx = constraint.Dx;
			this.Dy = constraint.Dy;
			this.Dz = constraint.Dz;
			this.Rx = constraint.Rx;
			this.Ry = constraint.Ry;
			this.Rz = constraint.Rz;

			this.KDx = constraint.Kdx;
			this.KDy = constraint.Kdy;
			this.KDz = constraint.Kdz;
			this.KRx = constraint.Krx;
			this.KRy = constraint.Kry;
			this.KRz = constraint.Krz;
		}

		static protected void CopyConstraints(BaseElement source, BaseElement destination)
		{
			Constraint sourceConstraint = source.GetConstraint();
			destination.SetConstraint(sourceConstraint);
		}

		/// <summary>
		/// The setter replaces the node's constraint object for this element. The getter goes
		/// through GetConstraint.
		/// </summary>
		private Constraint SupportConstraint
		{
			get
			{
				return GetConstraint();
			}
			set
			{
				Node snode = node;
				snode[this] = value;
			}
		}


		/// <summary>
		///   Global method of supported node (true) or free motion (false) 
		/// </summary>
		public bool Dx
		{
			// Unlike in Support, these constraint setters do not raise CONeedsUpdate.
			get
			{
				return SupportConstraint.Dx;
			}
			set
			{
				SupportConstraint.Dx = value;
			}
		}

		/// <summary>
		///   Global method of supported node (true) or free motion (false)
		/// </summary>
		public bool Dy
		{
			get
			{
				return SupportConstraint.Dy;
			}
			set
			{
				SupportConstraint.Dy = value;
			}
		}

		/// <summary>
		///    Global method of supported node (true) or free motion (false) 
		/// </summary>
		public bool Dz
		{
			get
			{
				return SupportConstraint.Dz;
			}
			set
			{
				SupportConstraint.Dz = value;
			}
		}

		/// <summary>
		///   Global method of supported node (true) or free motion (false)
		/// </summary>
		public bool Rx
		{
			get
			{
				return SupportConstraint.Rx;
			}
			set
			{
				SupportConstraint.Rx = value;
			}
		}

		/// <summary>
		///    Global method of supported node (true) or free motion (false)
		/// </summary>
		public bool Ry
		{
			get
			{
				return SupportConstraint.Ry;
			}
			set
			{
				SupportConstraint.Ry = value;
			}
		}

		/// <summary>
		///    Global method of supported node (true) or free motion (false) 
		/// </summary>
		public bool Rz
		{
			get
			{
				return SupportConstraint.Rz;
			}
			set
			{
				SupportConstraint.Rz = value;
			}
		}

		public double KDx
		{
			get
			{
				return SupportConstraint.Kdx;
			}
			set
			{
				SupportConstraint.Kdx = value;
			}
		}

		public double KDy
		{
			get
			{
				return SupportConstraint.Kdy;
			}
			set
			{
				SupportConstraint.Kdy = value;
			}
		}

		public double KDz
		{
			get
			{
				return SupportConstraint.Kdz;
			}
			set
			{
				SupportConstraint.Kdz = value;
			}
		}

		public double KRx
		{
			get
			{
				return SupportConstraint.Krx;
			}
			set
			{
				SupportConstraint.Krx = value;
			}
		}

		public double KRy
		{
			get
			{
				return SupportConstraint.Kry;
			}
			set
			{
				SupportConstraint.Kry = value;
			}
		}

		public double KRz
		{
			get
			{
				return SupportConstraint.Krz;
			}
			set
			{
				SupportConstraint.Krz = value;
			}
		}


		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// Writing 2.0 makes the deserializer take both the 1.1 and 2.0 branches.
			info.AddValue("BaseElementVersion", "2.0");
			info.AddValue("node", node);
			info.AddValue("SnapVector", sV);
			info.AddValue("m_Section_ID", m_Section_ID.Value);
			info.AddValue("m_material_ID", m_material_ID.Value);
			info.AddValue("m_reinfMaterial_ID", m_reinfMaterial_ID.Value);
			info.AddValue("m_rotationAngle", RotationAngle);
			info.AddValue("_meshedData", _meshedData);
			// If the node has no constraint for this element, saving creates a fixed one there.
			Constraint con = this.GetConstraint();
			info.AddValue("Con", con);
			info.AddValue("BaseRunData", BaseRunData);
			info.AddValue("SlidingData", SlidingData);
			info.AddValue("m_soilMaterial_ID", m_soilMaterial_ID.Value);
		}
		#endregion

		/// <summary>
		/// Moves the node, then the base leaf. The snap point is not moved here.
		/// </summary>
		public override bool Move(Vector v)
		{
			Node.Move(v);

			return base.Move(v);
		}

		public override object Clone()
		{
			return new BaseElement(this);
		}

		#region IFixable Members

		public bool isFixed()
		{
			// True only when all six displacement and rotation flags are set. Spring values are
			// ignored.
			return (Dx && Dy && Dz && Rx && Ry && Rz);
		}
		#endregion

		#region ISnapContainer Members

		public Vector SnapPoint
		{
			get
			{
				return sV;
			}
			set
			{
				sV = value;
				CONeedsUpdate = true;
			}
		}
		#endregion


		#region IMeshedModelContainer Members

		public MeshedModel MeshedData
		{
			get
			{
				return _meshedData;
			}
			set
			{
				_meshedData = value;
			}
		}

		#endregion

		#region IMDInfo_Container Members

		public void InitializeRunData()
		{
			// Replaces any existing run info with a new default.
			BaseRunData =new Concrete_MD_Info(new MD_InfoSelf (false, false));
		}

		#endregion

		#region IMaterialOwner Members

		/// <summary>
		/// Index 0 is the main material, 1 the reinforcement material and 2 the soil material. The
		/// setter reads these three indexes, so a shorter array throws.
		/// </summary>
		public string[] MaterialList
		{
			get
			{
				string[] strtemp = new string[3];
				strtemp[0] = (string)m_material_ID.Value;
				strtemp[1] = (string)m_reinfMaterial_ID.Value;
				strtemp[2] = (string)m_soilMaterial_ID.Value;
				return strtemp;
			}
			set
			{
				m_material_ID.Value = value[0];
				m_reinfMaterial_ID.Value = value[1];
				m_soilMaterial_ID.Value = value[2];
			}
		}
		#endregion 
	}
}
