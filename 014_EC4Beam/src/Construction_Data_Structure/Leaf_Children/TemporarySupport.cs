using System;
using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Leaf_Children
{
	/// <summary>
	/// Summary description for TemporarySupport.
	/// </summary>
	[Serializable]
	public class TemporarySupport : Leaf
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
		/// 3-argument constructor
		/// </summary>
		public TemporarySupport(string name, Vector position, MediatorBase inMediator) : base (name, position, inMediator)
		{
			CreateFieldsWithUndo();
            // A new temporary support always starts with only Dy set.
            m_Dx.Value = false;
            m_Dy.Value = true;
            m_Rz.Value = false;
        }

		/// <summary>
		/// Copy constructor
		/// </summary>
		public TemporarySupport(TemporarySupport ts) : base(ts)
		{
			// The flags are copied from the source.
			CreateFieldsWithUndo();
            m_Dx.Value = ts.Dx;
            m_Dy.Value = ts.Dy;
            m_Rz.Value = ts.Rz;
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
		protected TemporarySupport(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			string version = info.GetString("TemporarySupportVersion");
			if (String.Compare(version, "1.1") > 0) throw new Exception("Invalid file version!");

			// Files of version "1.0" carry no flags; they are restored to the defaults.
			if (String.Compare(version, "1.0") >= 0)
			{
				m_Dx = new FieldWithUndo(this);
				m_Dy = new FieldWithUndo(this);
                m_Rz = new FieldWithUndo(this);
                m_Dx.Value = String.Compare(version, "1.0") > 0 ? info.GetBoolean("m_Dx") : false;
                m_Dy.Value = String.Compare(version, "1.0") > 0 ? info.GetBoolean("m_Dy") : true;
                m_Rz.Value = String.Compare(version, "1.0") > 0 ? info.GetBoolean("m_Rz") : false;
            }
		}

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("TemporarySupportVersion", "1.1");
			info.AddValue("m_Dx", m_Dx.Value);
			info.AddValue("m_Dy", m_Dy.Value);
			info.AddValue("m_Rz", m_Rz.Value);
		}
		
		/// <summary>
		/// Deep copying method
		/// </summary>
		public override object Clone()
		{
			return new TemporarySupport(this);
		}
	}
}
