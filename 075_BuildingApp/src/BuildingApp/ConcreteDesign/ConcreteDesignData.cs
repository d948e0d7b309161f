/*
 * Holds the concrete design settings as plain properties: norm, seismic zone, building importance,
 * check modes, diagram choice with its coefficients, and check switches. The constructor sets
 * defaults grouped by the data version that introduced each setting. The serialization constructor
 * reads each group only when the stored version is at least that version and falls back to
 * defaults otherwise. GetObjectData always writes version 1.5 with every key, so a file read at an
 * older version is saved back as 1.5.
 */
using System;
using System.Runtime.Serialization;

namespace BuildingApp.ConcreteDesign
{
	[Serializable]
	public class ConcreteDesignData : ISerializable
	{
		/// <summary>
		/// Each serialization key is the field's own name, so renaming a field must leave its key
		/// string unchanged, or saved files stop loading.
		/// </summary>
		private double m_be_k1;
		private bool m_be_overbalance_check;
		private bool m_be_sliding_check;
		private bool m_be_soil_check;
		private bool m_be_design_check;

		private CDD_EC_Diagram m_CDD_EC_Diagram;
		private double m_CDD_ec_k;
		private double m_CDD_ec_euk;
		private bool m_CDD_CalculateFullOperationLoads;

		private CDD_SeismicZone m_seismicZone;
		private CDD_BuildingImportance m_buildingImportance;
		private bool m_calculateSoilWaterPressure;
		private CDD_ModeStressDistribution m_modeStressDistribution;
		private CDD_ModeSoilFootingCheck m_modeSoilFootingCheck;
		private CDD_ModeEAKCheck m_modeEAKCheckl;
		private CDD_ModeCalculateRNd m_ModeCalculateRNd;

		private CDD_SW_LinearToNodal_Transformation_Type m_CDD_SW_LinearToNodal_Transformation_Type;
		private CDD_SF_Environment_Type m_CDD_SF_Environment_Type;
		private CDD_Norm m_CDD_Norm;
		/// <summary>
		/// The version groups here mirror the checks in the serialization constructor. A new
		/// setting therefore needs a default here, a branch with a fallback there, a key in
		/// GetObjectData, and a raised version string in both the check and the writer.
		/// </summary>
		public ConcreteDesignData()
		{
			m_CDD_SW_LinearToNodal_Transformation_Type = CDD_SW_LinearToNodal_Transformation_Type.Average;
			m_CDD_SF_Environment_Type = CDD_SF_Environment_Type.Medium_Corrosive;
			m_CDD_Norm = CDD_Norm.EC;

			// v 1.2
			m_seismicZone = CDD_SeismicZone.Zone_I;
			m_buildingImportance = CDD_BuildingImportance.II;
			m_calculateSoilWaterPressure = true;
			m_modeStressDistribution = CDD_ModeStressDistribution.Mode1;
			m_modeSoilFootingCheck = CDD_ModeSoilFootingCheck.Mode1;
			m_modeEAKCheckl = CDD_ModeEAKCheck.Mode1;
			m_ModeCalculateRNd = CDD_ModeCalculateRNd.Mode1;

			// v 1.3
			m_CDD_EC_Diagram = CDD_EC_Diagram.WithoutKrat;
			m_CDD_ec_k = 0.0;
			m_CDD_ec_euk = 0.0;
			m_CDD_CalculateFullOperationLoads = false;												   

			// v 1.4
			m_be_overbalance_check = true;
			m_be_sliding_check = true;
			m_be_soil_check = true;
			m_be_design_check = true;

			// v 1.5
			m_be_k1 = 0.1;
		}

		#region properties
		/// <summary>
		/// The properties are plain get/set pairs with no range checks, so values such as Be_k1 are
		/// stored exactly as given.
		/// </summary>
		public double Be_k1
		{
			get
			{
				return m_be_k1;
			}
			set
			{
				m_be_k1 = value;
			}
		}

		public bool Be_overbalance_check
		{
			get
			{
				return m_be_overbalance_check;
			}
			set
			{
				m_be_overbalance_check = value;
			}
		}

		public bool Be_sliding_check
		{
			get
			{
				return m_be_sliding_check;
			}
			set
			{
				m_be_sliding_check = value;
			}
		}

		public bool Be_soil_check
		{
			get
			{
				return m_be_soil_check;
			}
			set
			{
				m_be_soil_check = value;
			}
		}

		public bool Be_design_check
		{
			get
			{
				return m_be_design_check;
			}
			set
			{
				m_be_design_check = value;
			}
		}

		public CDD_EC_Diagram CDD_EC_Diagram
		{
			get
			{
				return m_CDD_EC_Diagram;
			}
			set
			{
				m_CDD_EC_Diagram = value;  
			}
		}

		public double CDD_ec_k
		{
			get
			{
				return m_CDD_ec_k;
			}
			set
			{
				m_CDD_ec_k = value;
			}
		}

		public double CDD_ec_euk
		{
			get
			{
				return m_CDD_ec_euk;
			}
			set
			{
				m_CDD_ec_euk = value;
			}
		}

		public bool CDD_CalculateFullOperationLoads
		{
			get
			{
				return m_CDD_CalculateFullOperationLoads;
			}
			set
			{
				m_CDD_CalculateFullOperationLoads = value;
			}
		}

		public CDD_SeismicZone SeismicZone
		{
			get
			{
				return m_seismicZone;
			}
			set
			{
				m_seismicZone = value;
			}
		}

		public CDD_BuildingImportance BuildingImportance
		{
			get
			{
				return m_buildingImportance;
			}
			set
			{
				m_buildingImportance = value;
			}
		}

		public bool CalculateSoilWaterPressure
		{
			get
			{
				return m_calculateSoilWaterPressure;
			}
			set
			{
				m_calculateSoilWaterPressure = value;
			}
		}

		public CDD_ModeStressDistribution ModeStressDistribution
		{
			get
			{
				return m_modeStressDistribution;
			}
			set
			{
				m_modeStressDistribution = value;
			}
		}

		public CDD_ModeSoilFootingCheck ModeSoilFootingCheck
		{
			get
			{
				return m_modeSoilFootingCheck;
			}
			set
			{
				m_modeSoilFootingCheck = value;
			}
		}

		public CDD_ModeEAKCheck ModeEAKCheckl
		{
			get
			{
				return m_modeEAKCheckl;
			}
			set
			{
				m_modeEAKCheckl = value;
			}
		}

		public CDD_ModeCalculateRNd ModeCalculateRNd
		{
			get
			{
				return m_ModeCalculateRNd;
			}
			set
			{
				m_ModeCalculateRNd = value;
			}
		}

		public CDD_SW_LinearToNodal_Transformation_Type
			CDD_SW_LinearToNodal_Transformation_Type
		{
			get
			{
				return m_CDD_SW_LinearToNodal_Transformation_Type;
			}
			set
			{
				m_CDD_SW_LinearToNodal_Transformation_Type = value;
			}
		}

		public CDD_SF_Environment_Type CDD_SF_Environment_Type
		{
			get
			{
				return m_CDD_SF_Environment_Type;
			}
			set
			{
				m_CDD_SF_Environment_Type = value;
			}
		}

		public CDD_Norm CDD_Norm
		{
			get
			{
				return m_CDD_Norm;
			}
			set
			{
				m_CDD_Norm = value;
			}
		}

		#endregion

		#region Serialization
		protected ConcreteDesignData(SerializationInfo info,
			StreamingContext context)
		{

			string versionW;
			versionW = info.GetString("ConcreteDesignDataVersion");
			// The versions are compared as strings, which with single-digit parts orders "1.0"
			// through "1.5" as expected, and anything after "1.5" is refused. Example: a "1.3"
			// file reads the base keys and the 1.1, 1.2 and 1.3 groups, then takes the defaults
			// for the four 1.4 switches (true) and for m_be_k1 (0.1).
			if (String.Compare(versionW, "1.5") > 0)
			{
				throw new Exception("Invalid FireData File Version!");
			}
			// Read without a version check, so every accepted file must contain this key.
			m_CDD_SW_LinearToNodal_Transformation_Type = (CDD_SW_LinearToNodal_Transformation_Type)
				info.GetValue("m_CDD_SW_LinearToNodal_Transformation_Type",
				typeof(CDD_SW_LinearToNodal_Transformation_Type));
			// Version 1.1 added the environment type; older files get Medium_Corrosive, the same
			// value a new object gets.
			if (String.Compare(versionW, "1.1") >= 0)
			{
				m_CDD_SF_Environment_Type =
					(CDD_SF_Environment_Type)info.GetValue("m_CDD_SF_Environment_Type",
					typeof(CDD_SF_Environment_Type));
			}
			else
			{
				m_CDD_SF_Environment_Type = CDD_SF_Environment_Type.Medium_Corrosive;
			}
			// The 1.2 group (norm, seismic zone, importance, soil water pressure and the four mode
			// enums) is either read or defaulted as a whole.
			if (String.Compare(versionW, "1.2") >= 0)
			{
				m_CDD_Norm = (CDD_Norm)info.GetValue("m_CDD_Norm", typeof(CDD_Norm));

				m_seismicZone = (CDD_SeismicZone)info.GetValue("m_seismicZone",
					typeof(CDD_SeismicZone));
				m_buildingImportance = (CDD_BuildingImportance)info.GetValue(
					"m_buildingImportance", typeof(CDD_BuildingImportance));
				m_calculateSoilWaterPressure = info.GetBoolean(
					"m_calculateSoilWaterPressure");

				m_modeStressDistribution = (CDD_ModeStressDistribution)info.GetValue(
					"m_modeStressDistribution", typeof(CDD_ModeStressDistribution));
				m_modeSoilFootingCheck = (CDD_ModeSoilFootingCheck)info.GetValue(
					"m_modeSoilFootingCheck", typeof(CDD_ModeSoilFootingCheck));
				m_modeEAKCheckl = (CDD_ModeEAKCheck)info.GetValue(
					"m_modeEAKCheckl", typeof(CDD_ModeEAKCheck));
				m_ModeCalculateRNd = (CDD_ModeCalculateRNd)info.GetValue(
					"m_ModeCalculateRNd", typeof(CDD_ModeCalculateRNd));
			}
			else
			{
				// Pre-1.2 files load as EKOS with soil water pressure off, while a new object gets
				// EC and true. The remaining values match the constructor.
				m_CDD_Norm = CDD_Norm.EKOS;

				m_seismicZone = CDD_SeismicZone.Zone_I;
				m_buildingImportance = CDD_BuildingImportance.II;
				m_calculateSoilWaterPressure = false;

				m_modeStressDistribution = CDD_ModeStressDistribution.Mode1;
				m_modeSoilFootingCheck = CDD_ModeSoilFootingCheck.Mode1;
				m_modeEAKCheckl = CDD_ModeEAKCheck.Mode1;
				m_ModeCalculateRNd = CDD_ModeCalculateRNd.Mode1;
			}
			// Version 1.3 added the diagram choice, its k and euk coefficients and the
			// full-operation-loads flag.
			if (String.Compare(versionW, "1.3") >= 0)
			{
				m_CDD_EC_Diagram = (CDD_EC_Diagram)info.GetValue(
					"m_CDD_EC_Diagram", typeof(CDD_EC_Diagram));
				m_CDD_CalculateFullOperationLoads = info.GetBoolean(
					"m_CDD_CalculateFullOperationLoads");
				m_CDD_ec_k = info.GetDouble("m_CDD_ec_k");
				m_CDD_ec_euk = info.GetDouble("m_CDD_ec_euk");
			}
			else
			{
				m_CDD_EC_Diagram = CDD_EC_Diagram.WithoutKrat;
				m_CDD_ec_k = 0.0;
				m_CDD_ec_euk = 0.0;
				m_CDD_CalculateFullOperationLoads = false;
			}
			// The four 1.4 switches default to true, so older files load with every check enabled.
			if (String.Compare(versionW, "1.4") >= 0)
			{
				m_be_design_check = info.GetBoolean("m_be_design_check");
				m_be_overbalance_check = info.GetBoolean("m_be_overbalance_check");
				m_be_sliding_check = info.GetBoolean("m_be_sliding_check");
				m_be_soil_check = info.GetBoolean("m_be_soil_check");
			}
			else
			{
				m_be_design_check = true;
				m_be_overbalance_check = true;
				m_be_sliding_check = true;
				m_be_soil_check = true;
			}
			// Example: a "1.4" file takes 0.1 here, and a "1.5" file reads its stored value.
			if (String.Compare(versionW, "1.5") >= 0)
			{
				m_be_k1 = info.GetDouble("m_be_k1");
			}
			else
			{
				m_be_k1 = 0.1;
			}
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Keys are looked up by name on reading, so the order of these AddValue calls does not
			// have to match the reading order.
			info.AddValue("ConcreteDesignDataVersion", "1.5");
			info.AddValue("m_CDD_SW_LinearToNodal_Transformation_Type",
				m_CDD_SW_LinearToNodal_Transformation_Type);
			info.AddValue("m_CDD_SF_Environment_Type", m_CDD_SF_Environment_Type);
			info.AddValue("m_CDD_Norm", m_CDD_Norm);

			info.AddValue("m_ModeCalculateRNd", m_ModeCalculateRNd);
			info.AddValue("m_modeEAKCheckl", m_modeEAKCheckl);
			info.AddValue("m_modeSoilFootingCheck", m_modeSoilFootingCheck);
			info.AddValue("m_modeStressDistribution", m_modeStressDistribution);
			info.AddValue("m_calculateSoilWaterPressure", m_calculateSoilWaterPressure);
			info.AddValue("m_buildingImportance", m_buildingImportance);
			info.AddValue("m_seismicZone", m_seismicZone);

			info.AddValue("m_CDD_EC_Diagram", m_CDD_EC_Diagram);
			info.AddValue("m_CDD_ec_k", m_CDD_ec_k);
			info.AddValue("m_CDD_ec_euk", m_CDD_ec_euk);
			info.AddValue("m_CDD_CalculateFullOperationLoads",
				m_CDD_CalculateFullOperationLoads);
			info.AddValue("m_be_design_check", m_be_design_check);
			info.AddValue("m_be_overbalance_check", m_be_overbalance_check);
			info.AddValue("m_be_sliding_check", m_be_sliding_check);
			info.AddValue("m_be_soil_check", m_be_soil_check);
			info.AddValue("m_be_k1", m_be_k1);
		}
		#endregion
	}
}
