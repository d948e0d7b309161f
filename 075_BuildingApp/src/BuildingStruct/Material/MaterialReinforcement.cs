/*
 * Reinforcing steel material with a grade and Esu, each held in a FieldWithUndo, on top of the
 * base material's E, N, aT and ro. Constructors either take all values explicitly or start from
 * grade S500 and pull steel coefficients from the database facade. Setting Grade reruns that setup
 * and resets Esu to 0.02. Stored data is versioned, and version 1.0 data gets the default Esu.
 * Equality covers Grade, Esu and the base, and ordering uses only the grade string.
 */
using System;
using System.Runtime.Serialization;
using BuildingKernel;

namespace BuildingStruct.Material
{
    [Serializable()]
    public class MaterialReinforcement : Material, IComparable<MaterialReinforcement>
    {
        public MaterialReinforcement(string id, string grade, double esu, double E, double N, double aT, double ro, BuildingKernel.CommandHandler h, BuildingKernel.FactoryBase f) : base(id, E, N, aT, ro, h, f)
        {
            CreateFieldsWithUndo();
            m_grade.Value = grade;
            m_esu.Value = esu;
        }
        /// <summary>
        /// Passes current values to the explicit constructor, so a clone keeps edited values
        /// without a database read.
        /// </summary>
        public MaterialReinforcement(MaterialReinforcement data) : this(data.ID, data.Grade, data.Esu, data.E, data.N, data.aT, data.ro, data.CommandHandler, data.Factory) { }

        /// <summary>
        /// Set before any constructor body, so the deserializing constructor can fall back to it.
        /// </summary>
        double _esu_default = 0.02;

        /// <summary>
        /// Throws if the reinforcing steel grade list is empty or lacks S500; otherwise selects
        /// S500 and loads values.
        /// </summary>
        public MaterialReinforcement(string id, BuildingKernel.CommandHandler h, BuildingKernel.FactoryBase f) : base(id, h, f)
        {
            CreateFieldsWithUndo();
            var list = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetConcreteReinfSteelGradeValues();
            if (list.Count == 0)
            {
                throw new Exception("Database access problem");
            }

            const string defRSteelGrade = "S500";
            if (!list.Contains(defRSteelGrade))
            {
                throw new Exception("Database access problem - default value not found");
            }

            m_grade.Value = defRSteelGrade;
            _SetupDBValues();
        }

        /// <summary>
        /// The chained constructor reads the database for S500, then this body sets the requested
        /// grade and reads it again.
        /// </summary>
        public MaterialReinforcement(string id, string grade, BuildingKernel.CommandHandler h, BuildingKernel.FactoryBase f) : this(id, h, f)
        {
            m_grade.Value = grade;
            _SetupDBValues();
        }

        void _SetupDBValues()
        {
            // No lookup uses the grade, so every grade gets the same E, aT, N and ro; Esu is reset
            // to its default.
            E = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetSteelMaterialCoefficient("E");
            aT = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetSteelMaterialCoefficient("alphaT");
            N = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetSteelMaterialCoefficient("ni");
            ro = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetSteelMaterialCoefficient("rho");
            m_esu.Value = _esu_default;
        }

        public string Grade
        {
            get { return (string)m_grade.Value; }
            // Setting Grade reruns the setup, discarding a custom Esu and any edited base values.
            set { m_grade.Value = value; _SetupDBValues(); }
        }
        public double Esu
        {
            get { return (double)m_esu.Value; }
            set { m_esu.Value = value; }
        }

        private void CreateFieldsWithUndo()
        {
            m_grade = new FieldWithUndo(this);
            m_esu = new FieldWithUndo(this);
        }

        protected MaterialReinforcement(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Versions up to "2.0" load; "1.0" data has no m_esu and gets 0.02.
            String sVersion = info.GetString("MaterialReinforcementVersion");
            if (String.Compare(sVersion, "2.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            CreateFieldsWithUndo();
            if (String.Compare(sVersion, "1.0") > 0)
            {
                m_esu.Value = info.GetDouble("m_esu");
            }
            else
            {
                m_esu.Value = _esu_default;
            }
            m_grade.Value = info.GetString("m_grade");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MaterialReinforcementVersion", "2.0");
            info.AddValue("m_grade", m_grade.Value);
            info.AddValue("m_esu", m_esu.Value);
        }

        public override object Clone()
        {
            return new MaterialReinforcement(this);
        }
        public static bool operator ==(MaterialReinforcement c1, MaterialReinforcement c2)
        {
            if ((object)c1 == null) return (object)c2 == null;
            return c1.Equals(c2);
        }

        public static bool operator !=(MaterialReinforcement c1, MaterialReinforcement c2)
        {
            if ((object)c1 == null) return (object)c2 != null;
            return !c1.Equals(c2);
        }

        /// <summary>
        /// True only for another MaterialReinforcement with the same Grade and Esu and a true
        /// base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is MaterialReinforcement)
            {
                MaterialReinforcement otherMat = obj as MaterialReinforcement;
                bool equal = true;
                equal = equal && Grade == otherMat.Grade;
                equal = equal && Esu == otherMat.Esu;
                return equal && base.Equals(obj);
            }
            else
                return false;
        }

        /// <summary>
        /// Compares Grade strings only; the other values do not affect the order.
        /// </summary>
        public int CompareTo(MaterialReinforcement other)
        {
            string myGrade = Grade;
            string otherGrade = other.Grade;
            return myGrade.CompareTo(otherGrade);
        }

        private FieldWithUndo m_grade;
        private FieldWithUndo m_esu;
    }
}
