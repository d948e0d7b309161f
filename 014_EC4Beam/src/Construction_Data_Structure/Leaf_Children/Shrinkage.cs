/*
 * Holds a length and an Eps value in FieldWithUndo fields on top of the base position. No Changed
 * handlers are attached, so edits here do not call the mediator directly. The property setters
 * assign Value, while the Set methods use SetNewValue. SetLengthAndPos updates the length and then
 * the base position as two separate calls. Serialization writes both values under a "1.0" tag and
 * rejects any later tag.
 */
using System;
using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Leaf_Children
{
	/// <summary>
	/// Summary description for Shrinkage.
	/// </summary>
	[Serializable]
	public class Shrinkage : Leaf
	{
		//Fields
		FieldWithUndo m_Length;
		/// <summary>
		/// Protected, unlike m_Length, so derived classes can reach it directly.
		/// </summary>
		protected FieldWithUndo m_Eps;
		//Properties
		public double Length
		{
			get { return (double) m_Length.Value; }
			set { m_Length.Value = value; }
        }
		public double Eps
		{
			get { return (double) m_Eps.Value; }
			set { m_Eps.Value = value; }
		}

		//Methods
		/// <summary>
		/// Called by all Concrete objects to implement Visitor pattern
		/// </summary>
		/// <param name="visitor">
		/// Visitor object
		/// </param>
		public override void Accept(object visitor)
		{
			((VisitorBase) visitor).Visit(this);
		}

		/// <summary>
		/// 5-argument constructor
		/// </summary>
		public Shrinkage(string name, Vector position, double length, double eps, MediatorBase inMediator) : base (name, position, inMediator)
		{
			CreateFieldsWithUndo();
			m_Length.Value = length;
            m_Eps.Value = eps;
        }

		/// <summary>
		/// Copy constructor
		/// </summary>
		public Shrinkage(Shrinkage s) : base(s)
		{
			// Fresh fields are created for the copy, and only the values are taken from the
			// source.
			CreateFieldsWithUndo();
			m_Length.Value = s.m_Length.Value;
			m_Eps.Value = s.m_Eps.Value;
		}

		private void CreateFieldsWithUndo()
		{
			m_Length = new FieldWithUndo(this);
            m_Eps = new FieldWithUndo(this);
		}

		public void SetLength (double val)
		{
			m_Length.SetNewValue(val);
		}
		public void SetLengthAndPos(double l, Vector pos)
		{
			// Length is set before position, and each is a separate SetNewValue call on its own
			// field, so they remain two distinct updates.
			m_Length.SetNewValue(l);
			m_Position.SetNewValue(pos);
		}

		public void SetEps (double val)
		{
			m_Eps.SetNewValue(val);
		}

		/// <summary>
		/// Default serialization and deserialization constructor
		/// </summary>
		protected Shrinkage(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			string version = info.GetString("ShrinkageVersion");
			if (String.Compare(version, "1.0") > 0) throw new Exception("Invalid file version!");

			CreateFieldsWithUndo();
			// A tag earlier than "1.0" leaves both fields created but unread.
			if (String.Compare(version, "1.0") >= 0)
			{
				m_Length.Value = info.GetDouble("m_Length");
                m_Eps.Value = info.GetDouble("m_Eps");
            }
		}

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("ShrinkageVersion", "1.0");
			info.AddValue("m_Length", m_Length.Value);
            info.AddValue("m_Eps", m_Eps.Value );
        }

		/// <summary>
		/// Deep copying method
		/// </summary>
		public override object Clone()
		{
			return new Shrinkage(this);
		}
    }
}
