/*
 * Steel sheeting material that adds an undoable grade to the shared material data. One constructor
 * takes the elastic, thermal and density values directly. The others check the database grade list
 * for the default grade and load those four values from the database's steel coefficients.
 * Changing Grade later reloads the coefficients, so any values supplied directly are replaced.
 * Serialization writes only the grade, under its own version tag, after the base data. Equality
 * combines grade with base equality, while ordering uses the grade alone.
 */
using System;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;

using BuildingKernel;

using BuildingMath;
using BasicOperations;

using BuildingKernel.Database_Access;


namespace BuildingStruct.Material {
	[Serializable]
	public class MaterialSteelSheet : Material, System.Runtime.Serialization.ISerializable, System.ICloneable, IComparable<MaterialSteelSheet> {
		private FieldWithUndo m_grade;
		public MaterialSteelSheet(string id, string grade, double  E, double N, double aT, double ro, CommandHandler h, FactoryBase f) 
			: base(id, E, N, aT, ro, h, f)
		{
			// The grade field must exist before it is assigned. It is set directly rather than
			// through Grade, so the supplied E, N, aT and ro are kept.
			CreateFieldsWithUndo();
			m_grade.Value = grade;

		}
		public MaterialSteelSheet(MaterialSteelSheet data) : this(data.ID, data.Grade, data.E, data.N, data.aT, data.ro, data.CommandHandler, data.Factory) {}
		public MaterialSteelSheet(string id, CommandHandler h, FactoryBase f) : base(id, h, f) {
			CreateFieldsWithUndo();
			ArrayList ar = DatabaseFacade.Instance.GetConcreteSteelSheetingSteelGrade();
			// The default grade must be offered by the database; otherwise construction fails
			// before any value is set.
			if(ar.Count == 0) throw new Exception("Database access problem");
			const string defVal = "FeE 320G";
			if(!ar.Contains(defVal)) throw new Exception("Database access problem - default value not found");
			m_grade.Value = defVal;
			_SetupDBValues();
		}
		/// <summary>
		/// Runs the default-grade checks first, then replaces the grade and reloads the
		/// coefficients.
		/// </summary>
		public MaterialSteelSheet(string id, string grade, CommandHandler h, FactoryBase f) : this(id, h, f) {
			m_grade.Value = grade;
			_SetupDBValues();
		}
		private void _SetupDBValues() {
			E = DatabaseFacade.Instance.GetSteelMaterialCoefficient("E");
			aT = DatabaseFacade.Instance.GetSteelMaterialCoefficient("alphaT");
			N = DatabaseFacade.Instance.GetSteelMaterialCoefficient("ni");
			ro = DatabaseFacade.Instance.GetSteelMaterialCoefficient("rho");
		}
		public string Grade {
			get { return (string) m_grade.Value;}
			set {
				m_grade.Value = value;
				_SetupDBValues();
			}
		}
		private void CreateFieldsWithUndo() {
			m_grade = new FieldWithUndo(this);
		}
		protected MaterialSteelSheet (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// Reset the property value using the GetValue method.
			string dataVersion = info.GetString("MaterialSteelSheetVersion");
			if (String.Compare(dataVersion, "1.0") > 0) {
				throw (new Exception("Invalid file version!"));
			}

			// Grade is restored from the stream only; no database lookup happens here.
			CreateFieldsWithUndo();
			m_grade.Value = info.GetString("m_grade");
		}


		//Implement this method to serialize data. The method is called 
		//on serialization.
		public override void GetObjectData (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			//---first base must be called
			base.GetObjectData (info, context);
			info.AddValue("MaterialSteelSheetVersion", "1.0");
			info.AddValue("m_grade", m_grade.Value);


		}
		public override object Clone() {
			return new MaterialSteelSheet(this);
		}
		/// <summary>
		/// A null left operand equals only another null.
		/// </summary>
		public static bool operator ==(MaterialSteelSheet c1, MaterialSteelSheet c2) {return ReferenceEquals(c1, null) ? ReferenceEquals(c2, null) : c1.Equals(c2);}
		public static bool operator !=(MaterialSteelSheet c1, MaterialSteelSheet c2) {return ReferenceEquals(c1, null) ? !ReferenceEquals(c2, null) : !c1.Equals(c2);}
		public override bool Equals(object obj) {
			if (obj is MaterialSteelSheet) {
				MaterialSteelSheet ld = obj as MaterialSteelSheet;
				bool ret = true;
				ret = ret && (Grade == ld.Grade);
				return ret && base.Equals(obj);
			}
			return false;
		}

        /// <summary>
        /// Grades are compared as strings using the current culture, and other must not be null.
        /// Two sheets with the same grade compare as 0 even when Equals is false for them.
        /// </summary>
        public int CompareTo(MaterialSteelSheet other)
        {
            string sid = this.Grade;
            string id = other.Grade;
            return sid.CompareTo(id);
        }
	}
}
