/*
 * Holds three boolean flags, Dx, Dy and Rz, for a leaf at a given position, each in a
 * FieldWithUndo owned by the object. The constructors create fresh fields and copy in either the
 * caller's flags or another Support's flags. No Changed handlers are attached, so flag edits do
 * not call the mediator from here. Properties assign Value directly, while the Set methods use
 * SetNewValue. Serialization writes the three flags under a "1.0" tag and rejects later tags.
 */
using System;
using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Leaf_Children
{
	/// <summary>
	/// Summary description for Support.
	/// </summary>
	[Serializable]
	public class Support : Leaf
	{
		//Fields
		FieldWithUndo m_Dx;
		FieldWithUndo m_Dy;
		FieldWithUndo m_Rz;

		//Properties
		public bool Dx
		{
			get { return (bool) m_Dx.Value; }
			set { m_Dx.Value = value; }
        }
		public bool Dy
		{
			get { return (bool) m_Dy.Value; }
			set { m_Dy.Value = value; }
        }
		public bool Rz
		{
			get { return (bool) m_Rz.Value; }
			set { m_Rz.Value = value; }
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
		/// 6-argument constructor
		/// </summary>
		public Support(string name, Vector position, bool Dx, bool Dy, bool Rz, MediatorBase inMediator) : base (name, position, inMediator)
		{
			// The fields are null until created, so this call must come before any Value
			// assignment below.
			CreateFieldsWithUndo();
			m_Dx.Value = Dx;
			m_Dy.Value = Dy;
            m_Rz.Value = Rz;
        }

		/// <summary>
		/// Copy constructor
		/// </summary>
		public Support(Support s) : base(s)
		{
			CreateFieldsWithUndo();
			// Only the boolean values are taken from the source; the fields themselves are new, so
			// edits to the copy stay separate.
			m_Dx.Value = s.m_Dx.Value;
			m_Dy.Value = s.m_Dy.Value;
            m_Rz.Value = s.m_Rz.Value;
        }

		private void CreateFieldsWithUndo()
		{
			m_Dx = new FieldWithUndo(this);
			m_Dy = new FieldWithUndo(this);
            m_Rz = new FieldWithUndo(this);
		}

		public void SetDx (bool val)
		{
			m_Dx.SetNewValue(val);
		}
		public void SetDy (bool val)
		{
			m_Dy.SetNewValue(val);
		}
		public void SetRz (bool val)
		{
			m_Rz.SetNewValue(val);
		}

		/// <summary>
		/// Default serialization and deserialization constructor
		/// </summary>
		protected Support(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			string version = info.GetString("SupportVersion");
			if (String.Compare(version, "1.0") > 0) throw new Exception("Invalid file version!");

			CreateFieldsWithUndo();
			// A tag earlier than "1.0" leaves all three flags unread.
			if (String.Compare(version, "1.0") >= 0)
			{
				m_Dx.Value = info.GetBoolean("m_Dx");
				m_Dy.Value = info.GetBoolean("m_Dy");
				m_Rz.Value = info.GetBoolean("m_Rz");
			}
		}

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("SupportVersion", "1.0");
			info.AddValue("m_Dx", m_Dx.Value);
			info.AddValue("m_Dy", m_Dy.Value);
			info.AddValue("m_Rz", m_Rz.Value);
		}

		/// <summary>
		/// Deep copying method
		/// </summary>
		public override object Clone()
		{
			return new Support(this);
		}
    }
}
