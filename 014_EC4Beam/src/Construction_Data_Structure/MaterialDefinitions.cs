/*
 * Holds the material constants for section steel, reinforcing steel, connector steel, sheeting
 * steel and concrete as one serializable value type. The deserialization constructor and
 * GetObjectData exchange the same key names under a version tag, so a renamed key must change on
 * both sides. Data tagged below "1.1" has no connector pair and gets defaults. Equality compares
 * every field by value. GetSteelG does not read a stored shear modulus; it computes SteelE / 2 /
 * (1 + Steelni) on each call, e.g. 210000 / 2 = 105000, then / 1.3 = about 80769 for Steelni 0.3.
 */
using System;
using System.Runtime.Serialization;

namespace EC4_Beam.Construction_Data_Structure
{
    // ############################################################################
    // MATERIAL DEFINITIONS STRUCT
    // ############################################################################
    /// <summary>
    /// Defines the used material properties
    /// </summary>
    /// 

    [Serializable()] public struct MaterialDefinitions : ISerializable
    {   // ############################################################################
        /// <summary>
        /// Plain public fields with no validation, so any caller can change a single value. A
        /// default instance has null strings and zero numbers, which makes GetSteelG return 0 for
        /// it.
        /// </summary>
        public string SectionSteelGrade;
        public double SteelE;
        public double SteelalphaT;
        public double Steelrho;
        public double Steelni;
        public string ConcreteReinforcingSteelGrade;
        public double ConcreteReinforcingSteelGradefsk;
        public string ConnectorSteelGrade;
        public double ConnectorSteelGradefsk;
        public string ConcreteSteelSheetingSteelGrade;
        public double ConcreteSteelSheetingSteelGradefyb;
        // --------------------
        public string ConcreteStrengthClass;
        /// <summary>
        /// The class name above and the numeric values below are stored side by side with no link
        /// checked here, so changing ConcreteStrengthClass leaves fck, fctm and the rest as they
        /// were.
        /// </summary>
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

        

        // MATERIAL PROPERTIES
        // --------------------

        /// <summary>
        /// Gets Steel shear modulus
        /// </summary>
        public double GetSteelG()
        {   return this.SteelE / 2 / (1 + this.Steelni); }

        /// <summary>
        /// Constructor of the MaterialDefinitions struct
        /// </summary>
        public MaterialDefinitions(string iSectionSteelGrade, double iSteelE, double iSteelG,
            double iSteelalphaT, double iSteelrho, double iSteelni, 
            string iConcreteReinforcingSteelGrade, double iConcreteReinforcingSteelGradefsk,
            string iConnectorSteelGrade, double iConnectorSteelGradefsk,
            string iConcreteSteelSheetingSteelGrade, double iConcreteSteelSheetingSteelGradefyb,
            string iConcreteStrengthClass, double iConcreteStrengthClassfck, double iConcreteStrengthClassfctm,
            double iConcreteStrengthClassfctk005, double iConcreteStrengthClassfctk095,
            double iConcreteStrengthClassEcm, double iConcreterhoc, double iConcretealphaTnw, double iConcretealphaTlw,
            double iConcreteElasticVc, double iConcreteCrackedVc)
        {
            // Copies each argument into its field of the same name. Shear modulus has no field; it
            // is always rederived by GetSteelG from SteelE and Steelni.
            this.SectionSteelGrade = iSectionSteelGrade;
            this.SteelE = iSteelE;
            this.SteelalphaT = iSteelalphaT;
            this.Steelrho = iSteelrho;
            this.Steelni = iSteelni;
            this.ConcreteReinforcingSteelGrade = iConcreteReinforcingSteelGrade;
            this.ConcreteReinforcingSteelGradefsk = iConcreteReinforcingSteelGradefsk;
            this.ConnectorSteelGrade = iConnectorSteelGrade;
            this.ConnectorSteelGradefsk = iConnectorSteelGradefsk;
            this.ConcreteSteelSheetingSteelGrade = iConcreteSteelSheetingSteelGrade;
            this.ConcreteSteelSheetingSteelGradefyb = iConcreteSteelSheetingSteelGradefyb;
            this.ConcreteStrengthClass = iConcreteStrengthClass;
            this.ConcreteStrengthClassfck = iConcreteStrengthClassfck;
            this.ConcreteStrengthClassfctm = iConcreteStrengthClassfctm;
            this.ConcreteStrengthClassfctk005 = iConcreteStrengthClassfctk005;
            this.ConcreteStrengthClassfctk095 = iConcreteStrengthClassfctk095;
            this.ConcreteStrengthClassEcm = iConcreteStrengthClassEcm;
            this.Concreterhoc = iConcreterhoc;
            this.ConcretealphaTnw = iConcretealphaTnw;
            this.ConcretealphaTlw = iConcretealphaTlw;
            this.ConcreteElasticVc = iConcreteElasticVc;
            this.ConcreteCrackedVc = iConcreteCrackedVc;
        }

        /// <summary>
        /// Struct's deserialization constructor
        /// </summary>
        public MaterialDefinitions(SerializationInfo info, StreamingContext context)
        {
            // GetString throws if the key is absent, so stored data must carry this tag. The
            // checks below compare text with String.Compare, not numbers: "1.2" and "1.10" both
            // sort after "1.1", while "1.0" sorts before it.
            string ver = info.GetString("MaterialDefinitionsVersion");
            // Any tag sorting after "1.1" throws here, before a single field is read.
            if (String.Compare(ver, "1.1") > 0)
            throw new System.Exception("Invalid file version!");
            // Past the check above, a result of zero or more can only mean the tag equals "1.1",
            // the only tag whose data carries the connector keys.
            if (String.Compare(ver, "1.1") >= 0)
            {
                this.ConnectorSteelGrade = info.GetString("ConnectorSteelGrade");
                this.ConnectorSteelGradefsk = info.GetDouble("ConnectorSteelGradefsk");
            }
            else
            {
                // Older data, e.g. tagged "1.0", has no connector keys, and reading them would
                // throw, so grade "S450" and strength 450 are filled in.
                this.ConnectorSteelGrade = "S450";
                this.ConnectorSteelGradefsk = 450;
            }
            // Keys are looked up by name, so their order here need not match GetObjectData. Each
            // name must match exactly, or GetString or GetDouble throws while loading.
            this.SectionSteelGrade = info.GetString("SectionSteelGrade");
            this.SteelE = info.GetDouble("SteelE");
            this.SteelalphaT = info.GetDouble("SteelalphaT");
            this.Steelrho = info.GetDouble("Steelrho");
            this.Steelni = info.GetDouble("Steelni");
            this.ConcreteReinforcingSteelGrade = info.GetString("ConcreteReinforcingSteelGrade");
            this.ConcreteReinforcingSteelGradefsk = info.GetDouble("ConcreteReinforcingSteelGradefsk");
            this.ConcreteSteelSheetingSteelGrade = info.GetString("ConcreteSteelSheetingSteelGrade");
            this.ConcreteSteelSheetingSteelGradefyb = info.GetDouble("ConcreteSteelSheetingSteelGradefyb");
            this.ConcreteStrengthClass = info.GetString("ConcreteStrengthClass");
            this.ConcreteStrengthClassfck = info.GetDouble("ConcreteStrengthClassfck");
            this.ConcreteStrengthClassfctm = info.GetDouble("ConcreteStrengthClassfctm");


            this.ConcreteStrengthClassfctk005 = info.GetDouble("ConcreteStrengthClassfctk005");
            this.ConcreteStrengthClassfctk095 = info.GetDouble("ConcreteStrengthClassfctk095");
            this.ConcreteStrengthClassEcm = info.GetDouble("ConcreteStrengthClassEcm");
            this.Concreterhoc = info.GetDouble("Concreterhoc");
            this.ConcretealphaTnw = info.GetDouble("ConcretealphaTnw");
            this.ConcretealphaTlw = info.GetDouble("ConcretealphaTlw");
            this.ConcreteElasticVc = info.GetDouble("ConcreteElasticVc");
            this.ConcreteCrackedVc = info.GetDouble("ConcreteCrackedVc");
        }
        #region ISerializable Members
        /// <summary>
        /// Struct's serialization method
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {   info.AddValue("MaterialDefinitionsVersion", "1.1");
            // The tag written just above is always "1.1", so every struct saved by this method
            // takes the full-read branch when loaded. A new key would be missing from data already
            // saved, and the constructor supplies defaults only for the connector pair.
            info.AddValue("SectionSteelGrade", this.SectionSteelGrade);
            info.AddValue("SteelE", this.SteelE);
            info.AddValue("SteelalphaT", this.SteelalphaT);
            info.AddValue("Steelrho", this.Steelrho);
            info.AddValue("Steelni", this.Steelni);
            info.AddValue("ConcreteReinforcingSteelGrade", this.ConcreteReinforcingSteelGrade);
            info.AddValue("ConcreteReinforcingSteelGradefsk", this.ConcreteReinforcingSteelGradefsk);
            // The connector pair is written like every other field; only the reading side treats
            // it differently by version.
            info.AddValue("ConnectorSteelGrade", this.ConnectorSteelGrade);
            info.AddValue("ConnectorSteelGradefsk", this.ConnectorSteelGradefsk);
            info.AddValue("ConcreteSteelSheetingSteelGrade", this.ConcreteSteelSheetingSteelGrade);
            info.AddValue("ConcreteSteelSheetingSteelGradefyb", this.ConcreteSteelSheetingSteelGradefyb);
            info.AddValue("ConcreteStrengthClass", this.ConcreteStrengthClass);
            info.AddValue("ConcreteStrengthClassfck", this.ConcreteStrengthClassfck);
            info.AddValue("ConcreteStrengthClassfctm", this.ConcreteStrengthClassfctm);
            info.AddValue("ConcreteStrengthClassfctk005", this.ConcreteStrengthClassfctk005);
            info.AddValue("ConcreteStrengthClassfctk095", this.ConcreteStrengthClassfctk095);
            info.AddValue("ConcreteStrengthClassEcm", this.ConcreteStrengthClassEcm);
            info.AddValue("Concreterhoc", this.Concreterhoc);
            info.AddValue("ConcretealphaTnw", this.ConcretealphaTnw);
            info.AddValue("ConcretealphaTlw", this.ConcretealphaTlw);

            info.AddValue("ConcreteElasticVc", this.ConcreteElasticVc);
            info.AddValue("ConcreteCrackedVc", this.ConcreteCrackedVc);
        }
        #endregion

        // ==========
        public static bool operator== (MaterialDefinitions md1, MaterialDefinitions md2)
        {
            // Returns false at the first differing field. Strings use value equality, so two null
            // grades count as equal. Doubles are compared exactly, so 0.1 + 0.2 and 0.3 differ,
            // and a NaN in any numeric field makes a struct unequal even to itself.
            if (md1.SectionSteelGrade != md2.SectionSteelGrade) return false;
            if (md1.SteelE != md2.SteelE) return false;
            if (md1.SteelalphaT != md2.SteelalphaT) return false;
            if (md1.Steelrho != md2.Steelrho) return false;
            if (md1.Steelni != md2.Steelni) return false;
            if (md1.ConcreteReinforcingSteelGrade != md2.ConcreteReinforcingSteelGrade) return false;
            if (md1.ConcreteReinforcingSteelGradefsk != md2.ConcreteReinforcingSteelGradefsk) return false;
            if (md1.ConnectorSteelGrade != md2.ConnectorSteelGrade) return false;
            if (md1.ConnectorSteelGradefsk != md2.ConnectorSteelGradefsk) return false;
            if (md1.ConcreteSteelSheetingSteelGrade != md2.ConcreteSteelSheetingSteelGrade) return false;
            if (md1.ConcreteSteelSheetingSteelGradefyb != md2.ConcreteSteelSheetingSteelGradefyb) return false;
            if (md1.ConcreteStrengthClass != md2.ConcreteStrengthClass) return false;
            if (md1.ConcreteStrengthClassfck!= md2.ConcreteStrengthClassfck) return false;
            if (md1.ConcreteStrengthClassfctm!= md2.ConcreteStrengthClassfctm) return false;
            if (md1.ConcreteStrengthClassfctk005 != md2.ConcreteStrengthClassfctk005) return false;
            if (md1.ConcreteStrengthClassfctk095 != md2.ConcreteStrengthClassfctk095) return false;
            if (md1.ConcreteStrengthClassEcm != md2.ConcreteStrengthClassEcm) return false;
            if (md1.Concreterhoc != md2.Concreterhoc) return false;
            if (md1.ConcretealphaTnw != md2.ConcretealphaTnw) return false;
            if (md1.ConcretealphaTlw != md2.ConcretealphaTlw) return false;
            if (md1.ConcreteElasticVc != md2.ConcreteElasticVc) return false;
            if (md1.ConcreteCrackedVc != md2.ConcreteCrackedVc) return false;
            return true;
        }

        /// <summary>
        /// Defined as the negation of ==, so the two operators agree whatever fields == checks.
        /// </summary>
        public static bool operator !=(MaterialDefinitions md1, MaterialDefinitions md2)
        { return !(md1 == md2); }

        // =========================
        public override bool Equals(object o)
        {   if (!(o is Construction_Data_Structure.MaterialDefinitions))
                return false;
            // Objects of any other type, and null, return false above. A boxed MaterialDefinitions
            // is unboxed and compared field by field with the operator.
            if (this == (Construction_Data_Structure.MaterialDefinitions)o)
                return true;
            return false;
        }
    }
}
