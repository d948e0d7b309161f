/*
 * Keeps stiffener positions in a one-column DataTable keyed on Position, together with a thickness
 * and a width from the web, all held in FieldWithUndo fields. Each row edit copies the current
 * table, changes the copy and installs the copy through SetNewValue, so the previous table object
 * is left as it was. Thickness and width start at 0.0 and change through plain setters or
 * SetNewValue methods. Serialization stores the table object and both doubles under a "1.0" tag.
 */
using System;
using System.Data;
using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Leaf_Children
{
	/// <summary>
	/// Summary description for Stiffeners.
	/// </summary>
	[Serializable]
	public class Stiffeners : Leaf
	{
		//Fields
		FieldWithUndo m_StiffenerTable;
		FieldWithUndo m_Thickness;
        FieldWithUndo m_WidthFromWeb;

        //Properties
        public DataTable StiffenerTable
		{
			get { return (DataTable) m_StiffenerTable.Value; }
		}
		public double Thickness
		{
			get { return (double) m_Thickness.Value; }
			set { m_Thickness.Value = value; }
        }
		public double WidthFromWeb
		{
			get { return (double) m_WidthFromWeb.Value; }
			set { m_WidthFromWeb.Value = value; }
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
		public Stiffeners(string name, Vector position, MediatorBase inMediator) : base (name, position, inMediator)
		{
            string field_Position = "Position";
			CreateFieldsWithUndo();
            m_Thickness.Value = 0.0;
            m_WidthFromWeb.Value = 0.0;
            m_StiffenerTable.Value = new DataTable();
			((DataTable) m_StiffenerTable.Value).Columns.Add(field_Position, Type.GetType("System.Double"));

			// Making Position the primary key lets Rows.Find look rows up by value. It also makes
			// DataTable reject a second row with the same position by throwing a
			// ConstraintException.
			DataColumn[] PrimaryKeyColumns = new DataColumn[1];
			PrimaryKeyColumns[0] = ((DataTable) m_StiffenerTable.Value).Columns[field_Position];
			((DataTable) m_StiffenerTable.Value).PrimaryKey = PrimaryKeyColumns;
        }

		/// <summary>
		/// Copy constructor
		/// </summary>
		public Stiffeners(Stiffeners s) : base(s)
		{
			CreateFieldsWithUndo();
			m_Thickness.Value = s.m_Thickness.Value;
            m_WidthFromWeb.Value = s.m_WidthFromWeb.Value;
            // DataTable.Copy copies the schema, including the key, and the rows, so this instance
            // edits its own table.
            m_StiffenerTable.Value = ((DataTable) s.m_StiffenerTable.Value).Copy();
            
        }

		private void CreateFieldsWithUndo()
		{
            m_Thickness = new FieldWithUndo(this);
            m_WidthFromWeb = new FieldWithUndo(this);
			m_StiffenerTable = new FieldWithUndo(this);
		}

		public void SetThickness (double val)
		{
			m_Thickness.SetNewValue(val);
		}

        public void SetWidthFromWeb(double val)
        {
            m_WidthFromWeb.SetNewValue(val);
        }

		public void AddStiffenerTableRowWithUndo(double position)
		{
			// Example: with positions 1.0 and 2.5 stored, adding 2.5 throws at Rows.Add and the
			// stored table stays unchanged, while adding 4.0 installs a three-row copy.
			DataTable newDT = ((DataTable) m_StiffenerTable.Value).Copy();
			DataRow newRow = newDT.NewRow();
			newRow["Position"] = position;
			newDT.Rows.Add(newRow);
			newDT.AcceptChanges();
			m_StiffenerTable.SetNewValue(newDT);
		}

		public void ChangeStiffenerTableRowWithUndo(double oldVal, double newVal)
		{
			DataTable newDT = ((DataTable) m_StiffenerTable.Value).Copy();

			// Find returns null when oldVal is absent, and the next line then throws. Changing a
			// row to a position already present violates the key. No AcceptChanges call follows,
			// so the edited row keeps its modified state.
			DataRow newRow = newDT.Rows.Find(oldVal);
			newRow["Position"] = newVal;

			m_StiffenerTable.SetNewValue(newDT);
		}

		public void RemoveStiffenerTableRowWithUndo(double position)
		{
			// A position not in the table gives null from Find, and the next line throws.
			// Rows.Remove takes the row out of the copy outright rather than marking it deleted.
			DataTable newDT = ((DataTable) m_StiffenerTable.Value).Copy();
			DataRow newRow = newDT.Rows.Find(position);
			newRow["Position"] = position;
			newDT.Rows.Remove(newRow);
			newDT.AcceptChanges();
			m_StiffenerTable.SetNewValue(newDT);
		}

		/// <summary>
		/// Default serialization and deserialization constructor
		/// </summary>
		protected Stiffeners(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			string version = info.GetString("StiffenersVersion");
			if (String.Compare(version, "1.0") > 0) throw new Exception("Invalid file version!");

			CreateFieldsWithUndo();
			if (String.Compare(version, "1.0") >= 0)
			{
				// The temporary table only supplies the type for GetValue and is disposed straight
				// after.
				DataTable m_StiffenerTableTemp = new DataTable();
				m_StiffenerTable.Value = (DataTable) info.GetValue("m_StiffenerTable", m_StiffenerTableTemp.GetType());
				m_StiffenerTableTemp.Dispose();
                m_Thickness.Value = info.GetDouble("m_Thickness");
                m_WidthFromWeb.Value = info.GetDouble("m_WidthFromWeb");
            }
		}

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("StiffenersVersion", "1.0");
			info.AddValue("m_StiffenerTable", m_StiffenerTable.Value);
            info.AddValue("m_Thickness", m_Thickness.Value);
            info.AddValue("m_WidthFromWeb", m_WidthFromWeb.Value);
        }

		/// <summary>
		/// Deep copying method
		/// </summary>
		public override object Clone()
		{
			return new Stiffeners(this);
		}
	}
}
