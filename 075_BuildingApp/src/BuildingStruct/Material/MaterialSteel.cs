/*
 * Structural steel material with a designation and a shear modulus G, both held in FieldWithUndo
 * objects, on top of the base material's E, N, aT and ro. The hiding E and N properties recompute
 * G from E and N on every set. Database setup loads the steel coefficients and then replaces G
 * with the database's own value. The default constructor starts from S235, and setting Designation
 * reruns the setup. Serialization stores G directly, and equality covers G, Designation and the
 * base.
 */
using System;
using System.Runtime.Serialization;
using BuildingKernel;

namespace BuildingStruct.Material
{
    [Serializable()]
    public class MaterialSteel : Material
    {
        /// <summary>
        /// Here E and N are the parameters, so G starts as E/(2(1+N)); the fields must exist first
        /// because m_g is written.
        /// </summary>
        public MaterialSteel(string id, string designation, double E, double N, double aT, double ro, BuildingKernel.CommandHandler h, BuildingKernel.FactoryBase f) : base(id, E, N, aT, ro, h, f)
        {
            CreateFieldsWithUndo();
            m_g.Value = CalcG(E, N);
            m_designation.Value = designation;
        }
        /// <summary>
        /// Copy constructor chains to the first constructor and then copies G from the source,
        /// so a custom G set through the property is carried over.
        /// </summary>
        public MaterialSteel(MaterialSteel data) : this(data.ID, data.Designation, data.E, data.N, data.aT, data.ro, data.CommandHandler, data.Factory) { m_g.Value = data.G; }

        /// <summary>
        /// Example: E = 210000 and N = 0.3 give 210000 / 2 / 1.3 ≈ 80769.23.
        /// </summary>
        double CalcG(double E, double N)
        {
            return (E / 2 / (1 + N));
        }
        /// <summary>
        /// These hide the base E and N, so each set recomputes G and discards a G set directly.
        /// When E or N is set through a Material reference, the base property runs and G is left
        /// unchanged.
        /// </summary>
        public new double E
        {
            get { return base.E; }
            set { base.E = value; m_g.Value = CalcG(E, N); }
        }
        public new double N
        {
            get { return base.N; }
            set { base.N = value; m_g.Value = CalcG(E, N); }
        } 

        /// <summary>
        /// Throws if the section steel grade list is empty or lacks S235; otherwise selects S235
        /// and loads values.
        /// </summary>
        public MaterialSteel(string id, BuildingKernel.CommandHandler h, BuildingKernel.FactoryBase f) : base(id, h, f)
        {
            CreateFieldsWithUndo();
            var list = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetSectionSteelGradeValues();
            if (list.Count == 0)
            {
                throw new Exception("Database access problem");
            }

            const string defSteelGrade = "S235";
            if (!list.Contains(defSteelGrade))
            {
                throw new Exception("Database access problem - default value not found");
            }

            m_designation.Value = defSteelGrade;
            _SetupDBValues();
        }

        /// <summary>
        /// The chained constructor reads the database for S235, then this body reads it again for
        /// the requested designation.
        /// </summary>
        public MaterialSteel(string id, string designation, BuildingKernel.CommandHandler h, BuildingKernel.FactoryBase f) : this(id, h, f)
        {
            m_designation.Value = designation;
            _SetupDBValues();
        }

        /// <summary>
        /// Assigns through the hiding E and N setters, so G is recomputed twice and then replaced
        /// by the database G; m_g must exist before this runs. No lookup uses the designation.
        /// </summary>
        void _SetupDBValues()
        {
            E = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetSteelMaterialCoefficient("E");
            aT = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetSteelMaterialCoefficient("alphaT");
            N = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetSteelMaterialCoefficient("ni");
            ro = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetSteelMaterialCoefficient("rho");
            m_g.Value = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetSteelMaterialCoefficient("G");
        }

        public string Designation
        {
            get { return (string)m_designation.Value; }
            set { m_designation.Value = value; _SetupDBValues(); }
        }
        public double G
        {
            get { return (double)m_g.Value; }
            set { m_g.Value = value; }
        }
        private void CreateFieldsWithUndo()
        {
            m_designation = new FieldWithUndo(this);
            m_g = new FieldWithUndo(this);
        }

        protected MaterialSteel(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only version "1.0" or earlier loads; G is read back as stored rather than recomputed
            // from E and N.
            String sVersion = info.GetString("MaterialSteelVersion");
            if (String.Compare(sVersion, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            CreateFieldsWithUndo();
            m_g.Value = info.GetDouble("m_g");
            m_designation.Value = info.GetString("m_designation");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MaterialSteelVersion", "1.0");
            info.AddValue("m_g", m_g.Value);
            info.AddValue("m_designation", m_designation.Value);
        }

        public override object Clone()
        {
            return new MaterialSteel(this);
        }
        public static bool operator ==(MaterialSteel c1, MaterialSteel c2)
        {
            if ((object)c1 == null) return (object)c2 == null;
            return c1.Equals(c2);
        }

        public static bool operator !=(MaterialSteel c1, MaterialSteel c2)
        {
            if ((object)c1 == null) return (object)c2 != null;
            return !c1.Equals(c2);
        }

        /// <summary>
        /// True only for another MaterialSteel with the same G and Designation and a true
        /// base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is MaterialSteel)
            {
                MaterialSteel otherMat = obj as MaterialSteel;
                bool equal = true;
                equal = equal && G == otherMat.G;
                equal = equal && Designation == otherMat.Designation;
                return equal && base.Equals(obj);
            }
            else
                return false;
        }

        private FieldWithUndo m_designation;
        private FieldWithUndo m_g;
    }
}
