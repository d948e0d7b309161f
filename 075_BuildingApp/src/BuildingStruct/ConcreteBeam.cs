/*
 * A Beam of type CONCRETE_BEAM that adds one undoable reinforcement material ID on top of what
 * Beam stores. Each constructor, including the deserializing one, creates that field before
 * setting it. Cloning goes through the copy constructor. Serialization appends a 1.0 tag and the
 * ID after the base data. MaterialList exposes the main and reinforcement materials as a two-entry
 * array.
 */
using System;
using System.Runtime.Serialization;

using BasicEnums;
using BuildingBasicStructuralElements;
using BuildingKernel;
using BuildingMath;
using BuildingApp.BuildingStruct.Section;
using BuildingStruct.Section;

namespace BuildingStruct
{
	/// <summary>
	/// Summary description for Concrete Beam.
	/// </summary>
	[Serializable()]
	public class ConcreteBeam : Beam, ISerializable, ICloneable, IMaterialOwner
	{
		private FieldWithUndo m_reinfMaterial_ID;

		public ConcreteBeam(string sid, string mat, string reinfMat, Node sNode, Node eNode, string name, double rotAngle, MediatorBase med)
			: base(BEAM_TYPE.CONCRETE_BEAM, sid, mat, sNode, eNode, name, rotAngle, med)
		{
			// Must run before the value is assigned, or m_reinfMaterial_ID is null.
			CreateFieldsWithUndo();
			m_reinfMaterial_ID.Value = reinfMat;
		}

		public ConcreteBeam(ConcreteBeam inBeam)
			: base(inBeam)
		{
			// Beam's copy constructor does not create this field, so it is created again here.
			CreateFieldsWithUndo();
			m_reinfMaterial_ID.Value = inBeam.ReinfMaterial_ID;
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

		private void CreateFieldsWithUndo()
		{
			m_reinfMaterial_ID = new FieldWithUndo(this);
		}

		#region ICloneable Members

		public override object Clone()
		{
			return new ConcreteBeam(this);
		}

		#endregion

		#region ISerializable Members

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("ConcreteBeamVersion", "1.0");
			info.AddValue("m_reinfMaterial_ID", m_reinfMaterial_ID.Value);
		}
		protected ConcreteBeam(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string Ver = info.GetString("ConcreteBeamVersion");
			// Only tags sorting at or after "1.0" create and fill the field. For lower tags
			// m_reinfMaterial_ID stays null.
			if (String.Compare(Ver, "1.0") >= 0)
			{
				CreateFieldsWithUndo();
				m_reinfMaterial_ID.Value = info.GetString("m_reinfMaterial_ID");
			}
		}

		#endregion

		#region IMaterialOwner Members

		public string[] MaterialList
		{
			get
			{
				// Index 0 is the main material from Beam, 1 the reinforcement material. The setter
				// reads exactly these two indexes and throws on a shorter array.
				string[] strtemp = new string[2];
				strtemp[0] = (string)m_material_ID.Value;
				strtemp[1] = (string)m_reinfMaterial_ID.Value;
				return strtemp;
			}
			set
			{
				m_material_ID.Value = value[0];
				m_reinfMaterial_ID.Value = value[1];
			}
		}
		#endregion 
	}
}
