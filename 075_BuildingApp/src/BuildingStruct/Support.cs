/*
 * Models a support attached to one node. Its constraint lives in the node, keyed by the support,
 * and SupportConstraint stores a fixed constraint there on first read if none exists. The six flag
 * setters raise CONeedsUpdate; the spring setters do not. Copy and clone use a copy constructor
 * with a new node. Two supports are equal when their nodes compare equal as Points, whatever their
 * constraints or snap points. Serialization writes 1.2 and reads older tags with defaults.
 */
using System;
using System.Runtime.Serialization;

using BasicEnums;
using BuildingGeometry;
using BuildingKernel;
using BuildingBasicStructuralElements;
using BuildingApp.BuildingStruct;
using BuildingMath;
using BuildingApp.BuildingStruct.Section;

namespace BuildingStruct
{
	/// <summary>
	/// Summary description for Support.
	/// </summary>
	[Serializable()]
	public class Support : Leaf, ISerializable, ICloneable, ISnapContainer, IMeshedModelContainer, ISupportConstraintContainer
	{
		Node supportedNode;
		MeshedModel _meshedData;
		Vector sV;

		public Support(string name, Node supportedNode, MediatorBase med)
			: base(name, med)
		{
			this.supportedNode = supportedNode;
			sV = new Vector(((Vector)this.supportedNode).XYZ);
			// Overwrites any existing slot for this support with a new Constraint. The lazy fixed
			// default therefore does not apply to newly built supports.
			SupportConstraint = new Constraint();
			_meshedData = new MeshedModel();
		}

		/// <summary>
		/// The copy gets its own node, built from the source node, so its constraint slot is
		/// separate. The constraint values and snap point are then copied across.
		/// </summary>
		public Support(Support inSupp)
			: this(inSupp.Name, new Node(inSupp.SupportedNode), inSupp.Mediator)
		{
			CopyConstraints(inSupp, this);
			this.SnapPoint = new Vector(inSupp.SnapPoint);
		}

		static protected void CopyConstraints(Support source, Support destination)
		{
			// Reading the source's constraint can store a fixed one in the source's node if it had
			// none.
			Constraint sourceConstraint = source.SupportConstraint;
			destination.SetConstraint(sourceConstraint);
		}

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

		#region IFixable Members

		public bool isFixed()
		{
			return (Dx && Dy && Dz && Rx && Ry && Rz);
		}
		#endregion

		public Node SupportedNode
		{
			get
			{
				return this.supportedNode;
			}
		}

		public Constraint SupportConstraint
		{
			get
			{
				// If the node has no constraint for this support, a fixed one is stored first, so
				// the getter never returns null.
				if (supportedNode[this] != null)
				{
					return supportedNode[this];
				}
				else
				{
					supportedNode[this] = Constraint.GenerateConstraint(CONSTRAINT_TYPE.FIXED);
					return supportedNode[this];
				}
			}
			// Replaces the node's constraint object for this support outright.
			set
			{
				supportedNode[this] = value;
			}
		}

		/// <summary>
		///   Global method of supported node (true) or free motion (false) 
		/// </summary>
		public bool Dx
		{
			get
			{
				return SupportConstraint.Dx;
			}
			// Each of the six flag setters raises CONeedsUpdate after writing into the node's
			// constraint.
			set
			{
				SupportConstraint.Dx = value;
				CONeedsUpdate = true;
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
				CONeedsUpdate = true;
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
				CONeedsUpdate = true;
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
				CONeedsUpdate = true;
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
				CONeedsUpdate = true;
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
				CONeedsUpdate = true;
			}
		}

		public double KDx
		{
			get
			{
				return SupportConstraint.Kdx;
			}
			// The spring setters, unlike the flag setters, do not raise CONeedsUpdate.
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

		#region Serialization and Parsing
		protected Support(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Node at the origin, kept only if the stream has no node entry.
			supportedNode = new Node(0, 0, 0);

			string Ver = info.GetString("SupportVersion");
			if (String.Compare(Ver, "1.0") >= 0)
			{

				// The node is read before the constraint because the SupportConstraint setter
				// writes into that node's slot.
				supportedNode = (Node)info.GetValue("supportedNode", typeof(Node));				
				Constraint con = (Constraint)info.GetValue("constraint", typeof(Constraint));
				this.SupportConstraint = con;



			}
			// Streams before 1.1 have no snap vector, so it is rebuilt from the node position.
			if (String.Compare(Ver, "1.1") >= 0) 
			{
				sV = (Vector)info.GetValue("SnapVector", typeof(Vector));
			}
			else
			{
				sV = new Vector(((Vector)supportedNode).XYZ);
			}

			//version 1.2  or later
			if (String.Compare(Ver, "1.2") >= 0)
			{
				// Streams before 1.2 get an empty MeshedModel.
				_meshedData = (MeshedModel)info.GetValue("_meshedData", typeof(MeshedModel));
			}
			else
			{
				_meshedData = new MeshedModel();
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// Writing 1.2 makes the deserializer read every field it knows.
			info.AddValue("SupportVersion", "1.2");
			info.AddValue("supportedNode", this.supportedNode);
			// If the node has no constraint for this support, saving stores a fixed one there
			// first.
			info.AddValue("constraint", this.SupportConstraint);
			info.AddValue("SnapVector", sV);

			info.AddValue("_meshedData", _meshedData);
		}
		#endregion

		public override bool Move(Vector v)
		{
			// Moves the node, then the base leaf. The snap point is not moved here.
			this.supportedNode.Move(v);

			return base.Move(v);
		}

		public override object Clone()
		{
			return new Support(this);
		}

		public static bool operator ==(Support suport1, Support suport2)
		{
			// Casting to object makes the null tests below compare references instead of calling
			// this operator again.
			object obj1 = suport1;
			object obj2 = suport2;

			if (obj1 == null && obj2 == null)
			{
				return true;
			}

			if (obj1 == null)
			{
				return false;
			}

			if (obj2 == null)
			{
				return false;
			}

			// Compares the two nodes as Points with Point's == operator. Constraints, names and
			// snap points play no part.
			bool bSameNode = ((Point)suport1.supportedNode == (Point)suport2.supportedNode);

			if (bSameNode)
				return true;
			return false;
		}


		public static bool operator !=(Support support1, Support support2)
		{
			return !(support1 == support2);
		}

		public override bool Equals(object obj)
		{
			// If parameter is null return false.
			if (obj == null || !(obj is Support))
			{
				return false;
			}

			Support support = (Support)obj;

			// Delegates to the == operator, so Equals and == agree.
			return (this == support);
		}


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

		/// <summary>
		/// Set the supports constraint conditions
		/// </summary>
		/// <param name="constraint"></param>
		public void SetConstraint(Constraint constraint)
		{

			// Each value goes through the matching property into this support's own constraint,
			// and the six flag setters also raise CONeedsUpdate.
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

	}
}
