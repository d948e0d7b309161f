/*
 * Concrete material with a strength class, vcCracked, vcElastic, aTl, Ecu and Ecy, each held in a
 * FieldWithUndo, on top of the base material's E, N, aT and ro. Constructors either take every
 * value explicitly or start from the class C20/25 and pull values from the database facade.
 * Setting StrengthClass reruns that database setup, which overwrites all derived values and
 * restores the default Ecu and Ecy. Stored data is versioned, and version 1.0 data gets default
 * strains. Equality compares all six own values plus the base, and ordering uses only the
 * strength-class string.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using BuildingKernel;

namespace BuildingStruct.Material
{
    [Serializable()]
    public class MaterialConcrete : Material, IComparable<MaterialConcrete>
    {
        /// <summary>
        /// Takes every value explicitly and never reads the database; E, N, aT and ro go to the
        /// base constructor.
        /// </summary>
        public MaterialConcrete(string id, string StrengthClass, double ecu, double ecy, double vcCracked, double vcElastic, double aTl, double E, double N, double aT, double ro, BuildingKernel.CommandHandler h, BuildingKernel.FactoryBase f) : base(id, E, N, aT, ro, h, f)
        {
            CreateFieldsWithUndo();           
            m_strengthClass.Value = StrengthClass;

            m_vcCracked.Value = vcCracked;
            m_vcElastic.Value = vcElastic;
            m_aTl.Value = aTl;
            m_ecu.Value = ecu;
            m_ecy.Value = ecy;
        }
        /// <summary>
        /// Passes each current value to the explicit constructor, so a clone keeps edited values
        /// instead of reloading them from the database.
        /// </summary>
        public MaterialConcrete(MaterialConcrete data) : this(data.ID, data.StrengthClass, data.Ecu, data.Ecy, data.vcCracked, data.vcElastic, data.aTl, data.E, data.N, data.aT, data.ro, data.CommandHandler, data.Factory) { }

        /// <summary>
        /// As field initializers these are set before any constructor body runs, including the
        /// deserializing one that falls back to them.
        /// </summary>
        double _ecu_default = -0.0035;
        double _ecy_default = -0.002;

        public double Ecu
        {
            get { return (double)m_ecu.Value; }
            set { m_ecu.Value = value; }
        }

        public double Ecy
        {
            get { return (double)m_ecy.Value; }
            set { m_ecy.Value = value; }
        }

        public string StrengthClass
        {
            get { return (string)m_strengthClass.Value; }
            // Changing the class reloads every database-derived value, overwriting any custom E,
            // aT, N, ro, vcCracked, vcElastic, aTl, Ecu and Ecy.
            set { m_strengthClass.Value = value; _SetupDBValues(); }
        }

        public double vcCracked
        {
            get { return (double)m_vcCracked.Value; }
            set { m_vcCracked.Value = value; }
        }

        public double vcElastic
        {
            get { return (double)m_vcElastic.Value; }
            set { m_vcElastic.Value = value; }
        }

        public double aTl
        {
            get { return (double)m_aTl.Value; }
            set { m_aTl.Value = value; }
        }

        private void CreateFieldsWithUndo()
        {
            m_strengthClass = new FieldWithUndo(this);
            m_aTl = new FieldWithUndo(this);
            m_vcCracked = new FieldWithUndo(this);
            m_vcElastic = new FieldWithUndo(this);
            m_ecy = new FieldWithUndo(this);
            m_ecu = new FieldWithUndo(this);
        }

        /// <summary>
        /// Throws if the database returns no strength classes or lacks C20/25; otherwise selects
        /// C20/25 and loads its values.
        /// </summary>
        public MaterialConcrete(string id, BuildingKernel.CommandHandler h, BuildingKernel.FactoryBase f) : base(id, h, f)
        {
            CreateFieldsWithUndo();

            ArrayList list = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetConcreteStrengthClassValueList();
            if (list.Count == 0)
            {
                throw new Exception("Database access problem");
            }

            const string defStrengthClass = "C20/25";
            if (!list.Contains(defStrengthClass))
            {
                throw new Exception("Database access problem - default value not found");
            }

            m_strengthClass.Value = defStrengthClass;
            _SetupDBValues();
        }

        void _SetupDBValues()
        {
            ArrayList list = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetConcreteStrengthClassValueList();
            // E comes from the Ecm coefficient looked up by the class's position in the database
            // list; the other coefficients do not depend on the class, and N is fixed at 0.2.
            int i = list.IndexOf((string)m_strengthClass.Value);

            E = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(i, "Ecm");
            aT = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetConcreteMaterialCoefficient("alphaTnw");
            N = 0.2;
            ro = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetConcreteMaterialCoefficient("rhoc");

            m_vcCracked.Value = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetConcreteMaterialCoefficient("CrackedVc");
            m_vcElastic.Value = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetConcreteMaterialCoefficient("ElasticVc");
            m_aTl.Value = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetConcreteMaterialCoefficient("alphaTlw");
            m_ecu.Value = _ecu_default;
            m_ecy.Value = _ecy_default;
        }

        public double Trd
        {
            get
            {
                double RValue = 0;
                return RValue;
            }
        }

        /// <summary>
        /// The chained default constructor reads the database for C20/25 first, then this body
        /// reads it again for the requested class.
        /// </summary>
        public MaterialConcrete(string id, string strengthClass, BuildingKernel.CommandHandler h, BuildingKernel.FactoryBase f) : this(id, h, f)
        {
            m_strengthClass.Value = strengthClass;
            _SetupDBValues();
        }

        protected MaterialConcrete(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Accepts stored versions up to "2.0". Version "1.0" data has no m_ecy or m_ecu and
            // gets the defaults, while "2.0" data reads them. The database is not consulted, so
            // stored values stay as saved.
            String sVersion = info.GetString("MaterialConcreteVersion");
            if (String.Compare(sVersion, "2.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            CreateFieldsWithUndo();
            if (String.Compare(sVersion, "1.0") > 0)
            {
                m_ecy.Value = info.GetDouble("m_ecy");
                m_ecu.Value = info.GetDouble("m_ecu");
            }
            else
            {
                m_ecy.Value = _ecy_default;
                m_ecu.Value = _ecu_default;
            }
            m_vcCracked.Value = info.GetDouble("m_vcCracked");
            m_vcElastic.Value = info.GetDouble("m_vcElastic");
            m_aTl.Value = info.GetDouble("m_aTl");
            m_strengthClass.Value = info.GetString("m_strengthClass");
        }

        /// <summary>
        /// Always writes version "2.0" together with the strains, so reloading takes the branch
        /// that reads them.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MaterialConcreteVersion", "2.0");
            info.AddValue("m_vcCracked", m_vcCracked.Value);
            info.AddValue("m_vcElastic", m_vcElastic.Value);
            info.AddValue("m_aTl", m_aTl.Value);
            info.AddValue("m_strengthClass", m_strengthClass.Value);
            info.AddValue("m_ecy", m_ecy.Value);
            info.AddValue("m_ecu", m_ecu.Value);
        }

        public override object Clone()
        {
            return new MaterialConcrete(this);
        }
        /// <summary>
        /// Two nulls compare equal and null against an instance does not; otherwise Equals decides.
        /// </summary>
        public static bool operator ==(MaterialConcrete c1, MaterialConcrete c2)
        {
            if ((object)c1 == null) return (object)c2 == null;
            return c1.Equals(c2);
        }

        public static bool operator !=(MaterialConcrete c1, MaterialConcrete c2)
        {
            if ((object)c1 == null) return (object)c2 != null;
            return !c1.Equals(c2);
        }

        /// <summary>
        /// True only for another MaterialConcrete with the same six values, compared exactly, and a
        /// true base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is MaterialConcrete)
            {
                MaterialConcrete otherMat = obj as MaterialConcrete;
                bool equal = true;
                equal = equal && vcCracked == otherMat.vcCracked;
                equal = equal && vcElastic == otherMat.vcElastic;
                equal = equal && aTl == otherMat.aTl;
                equal = equal && StrengthClass == otherMat.StrengthClass;
	            equal = equal && Ecy == otherMat.Ecy;
	            equal = equal && Ecu == otherMat.Ecu;
                return equal && base.Equals(obj);
            }
            else
                return false;
        }

        /// <summary>
        /// Orders by strength-class string only, for example C20/25 before C30/37; the other values
        /// do not affect the order.
        /// </summary>
        public int CompareTo(MaterialConcrete other)
        {
            string mySClass = StrengthClass;
            string otherSClass = other.StrengthClass;
            return mySClass.CompareTo(otherSClass);
        }

        private FieldWithUndo m_ecu;
        private FieldWithUndo m_ecy;
        private FieldWithUndo m_strengthClass;
        private FieldWithUndo m_vcCracked;
        private FieldWithUndo m_vcElastic;
        private FieldWithUndo m_aTl;
    }
}
