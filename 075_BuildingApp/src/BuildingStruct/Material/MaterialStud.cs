/*
 * A material with an undoable grade whose E, aT, N and ro can be loaded from DatabaseFacade steel
 * coefficients. The explicit-values constructor and the copy constructor use the given numbers
 * without database access. The defaults constructor requires the connector steel grade list to
 * contain "S500" and then loads the coefficients. Setting Grade reloads them. Equality compares
 * the grade and then the base material, and the operators go through object.Equals so null
 * operands are handled.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;

using BasicEnums;
using BuildingKernel;
using BuildingKernel.Database_Access;

namespace BuildingStruct.Material
{
	/// <summary>
	/// Summary description for MaterialStud.
	/// </summary>
	[Serializable()]
	public class MaterialStud : Material, ISerializable, ICloneable
	{
		private FieldWithUndo m_grade;

		public MaterialStud(string id, string grade, double E, double N, double aT, double ro, CommandHandler h, FactoryBase f)
			: base(id, E, N, aT, ro, h, f)
		{
			CreateFieldsWithUndo();
			m_grade.Value = grade;
		}

		/// <summary>
		/// Copies the stored values through the explicit constructor, so cloning does not query the
		/// database.
		/// </summary>
		public MaterialStud(MaterialStud data) : this(data.ID, data.Grade, data.E, data.N, data.aT, data.ro, data.CommandHandler, data.Factory)
		{
		}

		/// <summary>
		/// Build material with the default settings
		/// </summary>
		/// <param name="id"></param>
		/// <param name="h"></param>
		/// <param name="f"></param>
		/// 
		public MaterialStud(string id, CommandHandler h, FactoryBase f)
			: base(id, h, f)
		{
			CreateFieldsWithUndo();

			// 1. Set the grade to default
			ArrayList grades = DatabaseFacade.Instance.GetConnectorSteelGrade();

			// An empty grade list is treated as a database failure.
			if (grades.Count == 0)
			{
				throw new Exception("Database access problem");
			}

 			string defaultGrade = "S500";

			// ArrayList.Contains compares with Equals, so the match is an exact string match.
			if (!grades.Contains(defaultGrade))
			{
				throw new Exception("Database access problem - default value not found");
			}

			m_grade.Value = defaultGrade;

			// 2. Force the db update for the E value

			this._SetupDBValues();
		}

		/// <summary>
		/// Build material with the default settings
		/// </summary>
		/// <param name="id"></param>
		/// <param name="h"></param>
		/// <param name="f"></param>
		/// 
		public MaterialStud(string id, string grade, CommandHandler h, FactoryBase f)
			: this (id, h, f)
		{
			// The chained constructor has already set "S500" and loaded the coefficients. This
			// sets the requested grade, without checking it against the list, and loads the
			// coefficients again.
			m_grade.Value = grade;			
			this._SetupDBValues();
		}

		private void _SetupDBValues()
		{
			// The four lookups take fixed keys and no grade argument, so each call returns
			// whatever the database gives for those keys.
			this.E = DatabaseFacade.Instance.GetSteelMaterialCoefficient("E");
			this.aT = DatabaseFacade.Instance.GetSteelMaterialCoefficient("alphaT");
			this.N = DatabaseFacade.Instance.GetSteelMaterialCoefficient("ni");
			this.ro = DatabaseFacade.Instance.GetSteelMaterialCoefficient("rho");
		}

		public string Grade
		{
			get
			{
				return (string)m_grade.Value;
			}

			set
			{
				// Each grade change triggers four database reads.
				m_grade.Value = value;
				this._SetupDBValues();
			}
		}

		private void CreateFieldsWithUndo()
		{
			m_grade = new FieldWithUndo(this);
		}

		protected MaterialStud(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string Ver = info.GetString("MaterialStudVersion");
			// Rejects tags that sort after "1.0".
			if (String.Compare(Ver, "1.0") > 0)
			{
				throw (new Exception("Invalid file version!"));
			}
			// The coefficients are not re-read from the database here. The grade is restored as
			// stored.
			CreateFieldsWithUndo();
			m_grade.Value = info.GetString("m_grade");
		}

		#region ISerializable Members

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("MaterialStudVersion", "1.0");
			info.AddValue("m_grade", m_grade.Value);
		}

		#endregion

		#region ICloneable Members

		public override object Clone()
		{
			return new MaterialStud(this);
		}

		#endregion

		public static bool operator ==(MaterialStud c1, MaterialStud c2)
		{
			// object.Equals returns true for the same reference or two nulls, false if only one is
			// null, and otherwise calls c1.Equals(c2).
			return object.Equals(c1, c2);
		}

		public static bool operator !=(MaterialStud c1, MaterialStud c2)
		{
			return !object.Equals(c1, c2);
		}

		public override bool Equals(object obj)
		{
			if (obj is MaterialStud)
			{
				MaterialStud tempObj = obj as MaterialStud;
				bool bRes = true;
				// Grades are compared with the string == operator, which compares by value.
				bRes = bRes && this.Grade == tempObj.Grade;
						  
				return bRes && base.Equals(obj);
			}
			else
			{
				return false;
			}
		}
	}
}
