/*
 * Holds a length and a temperature value in FieldWithUndo fields on top of the base position. No
 * change handlers are attached, so edits here do not reach the mediator directly. Property setters
 * write Value, the Set methods use SetNewValue, and SetLengthAndPos updates the length and then
 * the position. The copy constructor gives the new object its own fields, holding the source's
 * values. Serialization round-trips both doubles under a "1.0" tag.
 */
using System;
using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Leaf_Children
{
	/// <summary>
	/// Summary description for Temperature.
	/// </summary>
	[Serializable]
	public class Temperature : Leaf
	{
		//Fields
		FieldWithUndo m_Length;
		FieldWithUndo m_Temperature;

		//Properties
		public double Length
		{
			get { return (double) m_Length.Value; }
			set { m_Length.Value = value; }
		}
		/// <summary>
		/// C# forbids a member with the same name as its enclosing class, so this cannot be called
		/// Temperature.
		/// </summary>
		public double TemperatureValue
		{
			get { return (double) m_Temperature.Value; }
			set { m_Temperature.Value = value; }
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
		public Temperature(string name, Vector position, double length, double temperature, MediatorBase inMediator) : base (name, position, inMediator)
		{
			CreateFieldsWithUndo();
			m_Length.Value = length;
			m_Temperature.Value = temperature;
        }

		/// <summary>
		/// Copy constructor
		/// </summary>
		public Temperature(Temperature t) : base(t)
		{
			CreateFieldsWithUndo();
			m_Length.Value = t.m_Length.Value;
			m_Temperature.Value = t.m_Temperature.Value;
		}

		private void CreateFieldsWithUndo()
		{
			m_Length = new FieldWithUndo(this);
			m_Temperature = new FieldWithUndo(this);
		}

		public void SetLength (double val)
		{
			m_Length.SetNewValue(val);
		}
		public void SetLengthAndPos(double l, Vector pos)
		{
			// Two independent SetNewValue calls: length first, then the base position field.
			m_Length.SetNewValue(l);
			m_Position.SetNewValue(pos);
		}

		public void SetTemperature (double val)
		{
			m_Temperature.SetNewValue(val);
		}

		/// <summary>
		/// Default serialization and deserialization constructor
		/// </summary>
		protected Temperature(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			string version = info.GetString("TemperatureVersion");
			// A tag such as "1.1" sorts after "1.0" under String.Compare and throws, while "1.0"
			// reads both values.
			if (String.Compare(version, "1.0") > 0) throw new Exception("Invalid file version!");

			CreateFieldsWithUndo();
			if (String.Compare(version, "1.0") >= 0)
			{
				m_Length.Value = info.GetDouble("m_Length");
				m_Temperature.Value = info.GetDouble("m_Temperature");
            }
		}

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("TemperatureVersion", "1.0");
			info.AddValue("m_Length", m_Length.Value);
			info.AddValue("m_Temperature", m_Temperature.Value);
        }

		/// <summary>
		/// Deep copying method
		/// </summary>
		public override object Clone()
		{
			return new Temperature(this);
		}
    }
}
