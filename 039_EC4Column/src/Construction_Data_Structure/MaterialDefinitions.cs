/*
 * Holds the material constants for structural steel, reinforcing steel, connector steel and
 * concrete in one value type that can be compared field by field and stored through .NET
 * ISerializable. The constructor fills the fields from its arguments. GetObjectData writes each
 * field under a key equal to its name, together with a version tag. The serialization constructor
 * reads the same keys back and refuses any version tag that sorts after the one written. The shear
 * modulus is not stored: GetSteelG derives it from SteelE and Steelni each time it is called, so
 * it always follows the current values of those two fields.
 */
using System;
using System.Runtime.Serialization;
using EC4_Column.Construction_Data_Structure.Section;

namespace EC4_Column.Construction_Data_Structure
{
    #region MaterialDefinitions
    /// <summary>
    /// Structure to carry the properties of the steel/concrete
    /// </summary>
    [Serializable]
    public struct MaterialDefinitions : ISerializable
    {
        public string SectionSteelGrade;
        public double SteelE;
        /// <summary>
        /// Computes G = E / (2(1 + ν)) from the stored modulus and Poisson-style ratio. For
        /// example, SteelE = 210000 and Steelni = 0.3 give 210000 / 2 / 1.3 ≈ 80769. A Steelni of
        /// -1 divides by zero and yields infinity rather than throwing, because the arithmetic is
        /// in double.
        /// </summary>
        public double GetSteelG()
        { return SteelE / 2.0 / (1.0 + Steelni); }
        public double SteelalphaT;
        public double Steelrho;
        public double Steelni;

        public string ConcreteReinforcingSteelGrade;
        public double ConcreteReinforcingSteelGradefsk;

        public string ConnectorSteelGrade;
        public double ConnectorSteelGradefsk;

        public string ConcreteStrengthClass;
        public double ConcreteStrengthClassfck;
        public double ConcreteStrengthClassfctm;
        public double ConcreteStrengthClassfctk005;
        public double ConcreteStrengthClassfctk095;
        public double ConcreteStrengthClassEcm;
        public double Concreterhoc;
        public double ConcretealphaTnw;
        public double ConcretealphaTlw;
        public double ConcreteElasticVc;
        public double ConcreteCrackedVc;
        public double RH;
        public EC4.BaseTypes.COLUMN_CONCRETE_HARDENING HT;


        /// <summary>
        /// A struct constructor must definitely assign every field before it returns, so each field
        /// below is set here, including the strings and the hardening enum.
        /// </summary>
        public MaterialDefinitions(string iSectionSteelGrade, double iSteelE, double iSteelG, double iSteelalphaT, double iSteelrho,
            double iSteelni, string iConcreteReinforcingSteelGrade, double iConcreteReinforcingSteelGradefsk, string iConnectorSteelGrade,
            double iConnectorSteelGradefsk, string iConcreteStrengthClass, double iConcreteStrengthClassfck, double iConcreteStrengthClassfctm,
            double iConcreteStrengthClassfctk005, double iConcreteStrengthClassfctk095, double iConcreteStrengthClassEcm,
            double iConcreterhoc, double iConcretealphaTnw, double iConcretealphaTlw, double iConcreteElasticVc, double iConcreteCrackedVc,
            double iRH, EC4.BaseTypes.COLUMN_CONCRETE_HARDENING iHT)
        {
            SectionSteelGrade = iSectionSteelGrade;
            SteelE = iSteelE;
            SteelalphaT = iSteelalphaT;
            Steelrho = iSteelrho;
            Steelni = iSteelni;

            ConcreteReinforcingSteelGrade = iConcreteReinforcingSteelGrade;
            ConcreteReinforcingSteelGradefsk = iConcreteReinforcingSteelGradefsk;

            ConnectorSteelGrade = iConnectorSteelGrade;
            ConnectorSteelGradefsk = iConnectorSteelGradefsk;

            ConcreteStrengthClass = iConcreteStrengthClass;
            ConcreteStrengthClassfck = iConcreteStrengthClassfck;
            ConcreteStrengthClassfctm = iConcreteStrengthClassfctm;
            ConcreteStrengthClassfctk005 = iConcreteStrengthClassfctk005;
            ConcreteStrengthClassfctk095 = iConcreteStrengthClassfctk095;
            ConcreteStrengthClassEcm = iConcreteStrengthClassEcm;
            Concreterhoc = iConcreterhoc;
            ConcretealphaTnw = iConcretealphaTnw;
            ConcretealphaTlw = iConcretealphaTlw;
            ConcreteElasticVc = iConcreteElasticVc;
            ConcreteCrackedVc = iConcreteCrackedVc;
            RH = iRH;
            HT = iHT;
        }
        #region Serialization

        /// <summary>
        /// Called by the formatter when a stream is read back. The version check uses
        /// string.Compare, so "1.0" and "1.1" pass while "1.2" throws. The check is a string
        /// comparison, not a numeric one, so "1.10" also sorts after "1.1" and is rejected. Every
        /// key below is read unconditionally, and SerializationInfo throws SerializationException
        /// if any key is absent from the stream.
        /// </summary>
        public MaterialDefinitions(SerializationInfo info, StreamingContext context)
        {
            string ver = info.GetString("MaterialDefinitionsVersion");
            if (string.Compare(ver, "1.1") > 0)
                throw new Exception("Invalid file version!");

            // Values are looked up by key, so the order of these reads need not match the order in
            // which GetObjectData adds them.
            ConnectorSteelGrade = info.GetString("ConnectorSteelGrade");
            ConnectorSteelGradefsk = info.GetDouble("ConnectorSteelGradefsk");

            SectionSteelGrade = info.GetString("SectionSteelGrade");
            SteelE = info.GetDouble("SteelE");
            SteelalphaT = info.GetDouble("SteelalphaT");
            Steelrho = info.GetDouble("Steelrho");
            Steelni = info.GetDouble("Steelni");

            ConcreteReinforcingSteelGrade = info.GetString("ConcreteReinforcingSteelGrade");
            ConcreteReinforcingSteelGradefsk = info.GetDouble("ConcreteReinforcingSteelGradefsk");

            ConcreteStrengthClass = info.GetString("ConcreteStrengthClass");
            ConcreteStrengthClassfck = info.GetDouble("ConcreteStrengthClassfck");
            ConcreteStrengthClassfctm = info.GetDouble("ConcreteStrengthClassfctm");
            ConcreteStrengthClassfctk005 = info.GetDouble("ConcreteStrengthClassfctk005");
            ConcreteStrengthClassfctk095 = info.GetDouble("ConcreteStrengthClassfctk095");
            ConcreteStrengthClassEcm = info.GetDouble("ConcreteStrengthClassEcm");
            Concreterhoc = info.GetDouble("Concreterhoc");
            ConcretealphaTnw = info.GetDouble("ConcretealphaTnw");
            ConcretealphaTlw = info.GetDouble("ConcretealphaTlw");
            ConcreteElasticVc = info.GetDouble("ConcreteElasticVc");
            ConcreteCrackedVc = info.GetDouble("ConcreteCrackedVc");
            RH = info.GetDouble("RH");
            // SerializationInfo has no typed getter for enums, so the value is fetched with
            // GetValue for the enum type and then cast.
            HT = (EC4.BaseTypes.COLUMN_CONCRETE_HARDENING)info.GetValue("HT", typeof(EC4.BaseTypes.COLUMN_CONCRETE_HARDENING));
        }

        /// <summary>
        /// Writes the version tag "1.1" first, then every field under its own name. Any key renamed
        /// here must also be renamed in the serialization constructor, or reading the stream back
        /// will fail.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("MaterialDefinitionsVersion", "1.1");

            info.AddValue("SectionSteelGrade", SectionSteelGrade);
            info.AddValue("SteelE", SteelE);
            info.AddValue("SteelalphaT", SteelalphaT);
            info.AddValue("Steelrho", Steelrho);
            info.AddValue("Steelni", Steelni);

            info.AddValue("ConcreteReinforcingSteelGrade", ConcreteReinforcingSteelGrade);
            info.AddValue("ConcreteReinforcingSteelGradefsk", ConcreteReinforcingSteelGradefsk);

            info.AddValue("ConnectorSteelGrade", ConnectorSteelGrade);
            info.AddValue("ConnectorSteelGradefsk", ConnectorSteelGradefsk);

            info.AddValue("ConcreteStrengthClass", ConcreteStrengthClass);
            info.AddValue("ConcreteStrengthClassfck", ConcreteStrengthClassfck);
            info.AddValue("ConcreteStrengthClassfctm", ConcreteStrengthClassfctm);
            info.AddValue("ConcreteStrengthClassfctk005", ConcreteStrengthClassfctk005);
            info.AddValue("ConcreteStrengthClassfctk095", ConcreteStrengthClassfctk095);
            info.AddValue("ConcreteStrengthClassEcm", ConcreteStrengthClassEcm);
            info.AddValue("Concreterhoc", Concreterhoc);
            info.AddValue("ConcretealphaTnw", ConcretealphaTnw);
            info.AddValue("ConcretealphaTlw", ConcretealphaTlw);
            info.AddValue("ConcreteElasticVc", ConcreteElasticVc);
            info.AddValue("ConcreteCrackedVc", ConcreteCrackedVc);
            info.AddValue("RH", RH);
            info.AddValue("HT", HT);
        }
        #endregion

        /// <summary>
        /// Compares every field in turn and stops at the first difference. Strings compare by
        /// value. Doubles compare exactly, so values that differ only by rounding count as
        /// different. A NaN in any double field makes a value unequal even to itself, since NaN !=
        /// NaN is true.
        /// </summary>
        public static bool operator ==(MaterialDefinitions md1, MaterialDefinitions md2)
        {
            if (md1.SectionSteelGrade != md2.SectionSteelGrade) return false;
            if (md1.SteelE != md2.SteelE) return false;
            if (md1.SteelalphaT != md2.SteelalphaT) return false;
            if (md1.Steelrho != md2.Steelrho) return false;
            if (md1.Steelni != md2.Steelni) return false;
            if (md1.ConcreteReinforcingSteelGrade != md2.ConcreteReinforcingSteelGrade) return false;
            if (md1.ConcreteReinforcingSteelGradefsk != md2.ConcreteReinforcingSteelGradefsk) return false;
            if (md1.ConnectorSteelGrade != md2.ConnectorSteelGrade) return false;
            if (md1.ConnectorSteelGradefsk != md2.ConnectorSteelGradefsk) return false;
            if (md1.ConcreteStrengthClass != md2.ConcreteStrengthClass) return false;
            if (md1.ConcreteStrengthClassfck != md2.ConcreteStrengthClassfck) return false;
            if (md1.ConcreteStrengthClassfctm != md2.ConcreteStrengthClassfctm) return false;
            if (md1.ConcreteStrengthClassfctk005 != md2.ConcreteStrengthClassfctk005) return false;
            if (md1.ConcreteStrengthClassfctk095 != md2.ConcreteStrengthClassfctk095) return false;
            if (md1.ConcreteStrengthClassEcm != md2.ConcreteStrengthClassEcm) return false;
            if (md1.Concreterhoc != md2.Concreterhoc) return false;
            if (md1.ConcretealphaTnw != md2.ConcretealphaTnw) return false;
            if (md1.ConcretealphaTlw != md2.ConcretealphaTlw) return false;
            if (md1.ConcreteElasticVc != md2.ConcreteElasticVc) return false;
            if (md1.ConcreteCrackedVc != md2.ConcreteCrackedVc) return false;
            if (md1.RH != md2.RH) return false;
            if (md1.HT != md2.HT) return false;
            return true;
        }
        /// <summary>
        /// C# requires == and != to be declared as a pair; this one simply negates the
        /// field-by-field comparison above.
        /// </summary>
        public static bool operator !=(MaterialDefinitions md1, MaterialDefinitions md2) 
        { 
            return !( md1 == md2); 
        }
        /// <summary>
        /// Returns true only when o is a boxed MaterialDefinitions that passes operator ==. A null
        /// argument or an object of any other type gives false.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o is MaterialDefinitions && this == (MaterialDefinitions)o)
                return true;
            return false;
        }

    }
    #endregion
}
