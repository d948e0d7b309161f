/*
 * Holds the properties of a soil material: a test value, soil type, allowed stress, soil modulus,
 * density, and the strength values C and Phi. Every constructor except the deserializing one
 * chains into the full constructor. The name-only path then overwrites those values with defaults,
 * and the copy path passes another instance's values through unchanged. Serialization writes each
 * field under its own key with a version tag, and loading rejects any tag that sorts above "1.0".
 * Equality compares the soil type and the numeric values but not the ID.
 */
using System;
using System.Text;



using System.Runtime.Serialization;


using BuildingKernel;

using BasicOperations;


namespace BuildingApp.BuildingStruct
{
    [Serializable]
    public class MaterialSoil : MaterialBase, ISerializable
    {
        /// <summary>
        /// Backs the overridden ID property. It is serialized but left out of Equals, so renaming a
        /// material does not change whether it equals another.
        /// </summary>
        private string m_id;

        //info geotest
        private double m_test_val;

        //info foundation soil
        private Soil_Type m_soil_type;
        private double m_maxStress;
        private double m_e_soil;
        private double m_density_soil;

        //info sofa
        private double m_c;
        private double m_phi;


        //Constructor con toodos los campos, llamar desde solo aqui
        public MaterialSoil(string id, 
                            double test_val, 
                            Soil_Type type, 
                            double maxStress, 
                            double e_soil, 
                            double density_soil,
                            double c, 
                            double phi, 
                            CommandHandler h, 
                            FactoryBase f)
        {
            // The handler and factory go to base members. The copy constructor reads them back
            // through CommandHandler and Factory, so every copy refers to the same handler and
            // factory objects.
            r_Handler = h;
            r_Factory = f;

            this.ID = id;

            m_test_val = test_val;

            m_soil_type = type;
            m_maxStress = maxStress;
            m_e_soil = e_soil;
            m_density_soil = density_soil;

            m_c = c;
            m_phi = phi;
        }

        //Constructor solo nombre, llama al constructor con todos los campos y luego a default values
        protected MaterialSoil(string id, CommandHandler h, FactoryBase f)
        : this(id, 0.0, Soil_Type.A, 0, 0, 0, 0, 0, h, f)
        {
            // The chained call first stores zeros and soil type A, then the defaults replace them
            // through the property setters. Test_val is not set here, so it stays 0.0.
            _defaultValues();
        }

        private void _defaultValues()
        {
            //info foundation soil
            this.MaxStress = 0.6;
            this.E_soil = 60; //MPa
            this.Soil_type = Soil_Type.A;
            // Evaluates to about 0.00163.
            this.Density_soil = 16309.8878695209 / 10000000;
            //info sofa
            this.C = 8.0 / 1000;    //MPa
            // 0.523 rad is about 29.97 degrees (0.523 × 180 / π).
            this.Phi = 0.523;       //Radianes
        }

        //Constructor Copia
        public MaterialSoil(MaterialSoil data)
            : this(data.ID, 
                   data.Test_val, 
                   data.Soil_type, 
                   data.MaxStress, 
                   data.E_soil, 
                   data.Density_soil,
                   data.C, 
                   data.Phi, 
                   data.CommandHandler, 
                   data.Factory)
        { }


        /// <summary>
        /// Goes through the copy constructor, so the clone carries the same ID and every stored
        /// value.
        /// </summary>
        public override object Clone()
        {
            return new MaterialSoil(this);
        }

        #region Getters &Setters


        public double Test_val
        {
            get
            {
                return m_test_val;
            }
            set
            {
                m_test_val = value;
            }
        }

        public Soil_Type Soil_type
        {
            get
            {
                return m_soil_type;
            }
            set
            {
                m_soil_type = value;
            }
        }

        public double MaxStress
        {
            get
            {
                return m_maxStress;
            }
            set
            {
                m_maxStress = value;
            }
        }

        public double E_soil
        {
            get
            {
                return m_e_soil;
            }
            set
            {
                m_e_soil = value;
            }
        }

        public double Density_soil
        {
            get
            {
                return m_density_soil;
            }
            set
            {
                m_density_soil = value;
            }
        }

        public double C
        {
            get
            {
                return m_c;
            }
            set
            {
                m_c = value;
            }
        }

        public double Phi
        {
            get
            {
                return m_phi;
            }
            set
            {
                m_phi = value;
            }
        }

        public override string ID
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
            }
        }

        #endregion

        #region ISerializable Implementation

        protected MaterialSoil(SerializationInfo info, StreamingContext context)
        {
            // A missing "MaterialSoilVersion" key makes GetString throw before any field is read.
            string version = info.GetString("MaterialSoilVersion");

            // String.Compare orders the tags as text. "1.0" and anything sorting below it, such as
            // "0.9", are accepted, while "1.1" or "2.0" sort higher and abort the load.
            if (String.Compare(version, "1.0") > 0)
                throw new Exception("Invalid file version!");
             
            m_id = info.GetString("m_id");

            m_test_val = info.GetDouble("m_test_val");
            // SerializationInfo has no enum getter, so the soil type is read as an object of the
            // enum type and then cast.
            m_soil_type = (Soil_Type)info.GetValue("m_soil_type",typeof(Soil_Type));
            m_maxStress = info.GetDouble("m_maxStress");
            m_phi = info.GetDouble("m_phi");
            m_c = info.GetDouble("m_c");
            m_e_soil = info.GetDouble("m_e_soil");
            m_density_soil = info.GetDouble("m_density_soil");
        }

        /// <summary>
        /// The keys written here must match those read by the deserializing constructor. Lookup is
        /// by name, so the order of the AddValue calls does not matter.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("MaterialSoilVersion", "1.0");

            info.AddValue("m_id", m_id);

            info.AddValue("m_test_val", m_test_val);
            info.AddValue("m_soil_type", m_soil_type);
            info.AddValue("m_maxStress", m_maxStress);
            info.AddValue("m_phi", m_phi);
            info.AddValue("m_c", m_c);
            info.AddValue("m_e_soil", m_e_soil);
            info.AddValue("m_density_soil", m_density_soil);
        }

        #endregion


        /// <summary>
        /// Public entry to the protected name-only constructor, so every soil made here starts from
        /// the default values.
        /// </summary>
        public static MaterialSoil GetNewMat_Soil(string name, CommandHandler h, FactoryBase f)
        {
            return new MaterialSoil(name, h, f);
        }


        public override bool Equals(object obj)
        {
            // Any object that is not a MaterialSoil, including null, gives false.
            if (obj is MaterialSoil)
            {
                MaterialSoil otro = obj as MaterialSoil;
                // Starts at true and is ANDed with each comparison. All doubles are compared with
                // exact ==, so values differing only by rounding count as unequal.
                bool resultado = true;

                //Pasivos
                resultado &= this.m_test_val == otro.Test_val;

               
                //Foundation
                resultado &= this.m_soil_type == otro.Soil_type;
                resultado &= this.m_maxStress == otro.MaxStress;
                resultado &= this.m_density_soil == otro.Density_soil;
                

                //sofa
                resultado &= this.m_c == otro.C;
                resultado &= this.m_phi == otro.Phi;
                resultado &= this.m_e_soil == otro.E_soil;

                return resultado;
            }
            else
                return false;
        }
    }
}
