/*
 * Holds the material properties of a slab: grades and strengths for section steel, reinforcing
 * steel, connectors, steel sheeting and concrete, plus the steel elastic constants. The struct is
 * filled either field by field through the long constructor or from a serialization stream.
 * GetObjectData writes it back under the same key names, with a version tag written first. The
 * reading constructor checks that tag, rejects anything newer than the version this code writes,
 * and gives connector data fixed defaults for older streams. GetSteelG derives the shear modulus
 * from the stored Young's modulus and Poisson's ratio on each call, so it always follows the
 * current field values.
 */
using System;
using System.Runtime.Serialization;
namespace EC4_Slab.Construction_Data_Structure
{
	/// <summary>
	/// Description of Materials.
	/// </summary>
	[Serializable]
	public struct MaterialDefinitions: ISerializable
	{
		public string  SectionSteelGrade;                     // Section Steel grade
		public double  SteelE;                                // Steel Young's modulus
		public double  SteelalphaT;                           // Steel coefficient of thermal expansion
		public double  Steelrho;                              // Steel specific mass
		public double  Steelni;                               // Steel Poisson's ratio
		public string  ConcreteReinforcingSteelGrade;         // Reinforcing Steel grade
		public double  ConcreteReinforcingSteelGradefsk;      // Reinforcing Steel characteristic yield strength
		public string  ConnectorSteelGrade;                   // Concrete connector grade
		public double  ConnectorSteelGradefsk;                // Concrete connector charactqristic resistance
		public string  ConcreteSteelSheetingSteelGrade;       // Steel Sheeting grade
		public double  ConcreteSteelSheetingSteelGradefyb;    // Steel Sheeting characteristic yield strength
		public string  ConcreteStrengthClass;                 // Concrete Strength Classs
		public double  ConcreteStrengthClassfck;              // Concrete characteristic cylinder strength
		public double  ConcreteStrengthClassfctm;             // Concrete  mean tensile strength
		public double  ConcreteStrengthClassfctk005;          // concrete characteristic tensile strength (5%)
		public double  ConcreteStrengthClassfctk095;          // concrete characteristic tensile strength (95%)
		public double  ConcreteStrengthClassEcm;              // Concrete mean secant modulus
		public double  Concreterhoc;                          // Concrete specific mass
		public double  ConcretealphaTnw;
		public double  ConcretealphaTlw;
		public double  ConcreteElasticVc;
		public double  ConcreteCrackedVc;

		
		/// <summary>
		/// Returns E / (2 (1 + ni)), worked as (E / 2) / (1 + ni). For example, SteelE = 200 and
		/// Steelni = 0.25 give 100 / 1.25 = 80, in the same unit as SteelE.
		/// </summary>
		public double GetSteelG()
		{
			return (SteelE / 2) / (1.0 + Steelni);
		}
		
		/// <summary>
		/// Copies each argument into the field of the same name, with no checks on ranges or null
		/// grade strings.
		/// </summary>
		public MaterialDefinitions(string iSectionSteelGrade,
		                double iSteelE, 
		                double iSteelG, 
		                double iSteelalphaT,
		                double iSteelrho, 
		                double iSteelni, 
		                string iConcreteReinforcingSteelGrade,
		                double iConcreteReinforcingSteelGradefsk, 
		                string iConnectorSteelGrade,
		                double iConnectorSteelGradefsk,
		                string iConcreteSteelSheetingSteelGrade,
		                double iConcreteSteelSheetingSteelGradefyb, 
		                string iConcreteStrengthClass,
		                double iConcreteStrengthClassfck, 
		                double iConcreteStrengthClassfctm, 
		                double iConcreteStrengthClassfctk005,
		                double iConcreteStrengthClassfctk095, 
		                double iConcreteStrengthClassEcm, 
		                double iConcreterhoc,
		                double iConcretealphaTnw, 
		                double iConcretealphaTlw, 
		                double iConcreteElasticVc, 
		                double iConcreteCrackedVc)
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
			ConcreteSteelSheetingSteelGrade = iConcreteSteelSheetingSteelGrade;
			ConcreteSteelSheetingSteelGradefyb = iConcreteSteelSheetingSteelGradefyb;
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
		}
		
		/// <summary>
		/// Deserialization constructor used by the formatter. A struct constructor must assign
		/// every field before it returns, so both version branches set the connector fields. Every
		/// other key must be present in the stream, because a missing key makes the
		/// SerializationInfo getter throw.
		/// </summary>
		public MaterialDefinitions(SerializationInfo info, StreamingContext context)
		{
			
			string strFileVersion = info.GetString("MaterialDefinitionsVersion");
			// A stored version that compares greater than the one written by GetObjectData is
			// refused rather than read with unknown keys.
			if (String.Compare(strFileVersion, "1.1") > 0) 
			{
				throw new Exception("Invalid file version!");
			} 
			else 
			{
				// Only streams tagged at the current version carry the connector keys. Older tags,
				// for example "1.0", compare lower and take the fixed connector values below.
				if (String.Compare(strFileVersion, "1.1") >= 0) 
				{
					ConnectorSteelGrade = info.GetString("ConnectorSteelGrade");
					ConnectorSteelGradefsk = info.GetDouble("ConnectorSteelGradefsk");
				} else 
				{
					ConnectorSteelGrade = "S450";
					ConnectorSteelGradefsk = 450.0;
				}
				SectionSteelGrade = info.GetString("SectionSteelGrade");
				SteelE = info.GetDouble("SteelE");
				SteelalphaT = info.GetDouble("SteelalphaT");
				Steelrho = info.GetDouble("Steelrho");
				Steelni = info.GetDouble("Steelni");
				ConcreteReinforcingSteelGrade = info.GetString("ConcreteReinforcingSteelGrade");
				ConcreteReinforcingSteelGradefsk = info.GetDouble("ConcreteReinforcingSteelGradefsk");
				ConcreteSteelSheetingSteelGrade = info.GetString("ConcreteSteelSheetingSteelGrade");
				ConcreteSteelSheetingSteelGradefyb = info.GetDouble("ConcreteSteelSheetingSteelGradefyb");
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
			}
		}

		/// <summary>
		/// Writes the version tag first, then one entry per field under exactly the key names the
		/// reading constructor expects. Renaming a key here without changing it there breaks
		/// loading of the files that are written. A new key would also need a version branch in the
		/// reader, since older streams lack it.
		/// </summary>
		public void GetObjectData(SerializationInfo info , StreamingContext context) 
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
			info.AddValue("ConcreteSteelSheetingSteelGrade", ConcreteSteelSheetingSteelGrade);
			info.AddValue("ConcreteSteelSheetingSteelGradefyb", ConcreteSteelSheetingSteelGradefyb);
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
		}
	}
}
