/*
 * Holds five boolean run options for a calculation and stores them through custom serialization
 * with a version tag. A new instance starts with every option false, and the properties are plain
 * get/set with no checks or side effects. GetObjectData always writes version "1.4" plus all five
 * flags. The deserialization constructor reads back only the flags that exist in the stored
 * version and sets the rest to false, so older files still load.
 */
using System;
using System.Runtime.Serialization;


namespace BuildingApp.Calcul
{
	[Serializable]
	public class GlobalRunData: ISerializable
	{
		private bool m_elastic_Theory_Connectors_CB;
		private bool m_automatic_Eccentricities;
		private bool m_use_MassRot_CenterDiaphragm;
        private bool m_treat_PCB_as_SB;
        private bool m_treat_PCB_as_SB_OnlyQuake;

		public GlobalRunData()
		{
            m_treat_PCB_as_SB = false;
            m_treat_PCB_as_SB_OnlyQuake = false;
			m_elastic_Theory_Connectors_CB=false;
			m_automatic_Eccentricities=false;
			m_use_MassRot_CenterDiaphragm=false;
		}

		public bool Elastic_Theory_Connectors_CB
		{
			get
			{
				return m_elastic_Theory_Connectors_CB;
			}
			set
			{
				m_elastic_Theory_Connectors_CB=value;
			}
		}
		public bool Automatic_Eccentricities
		{
			get
			{
				return m_automatic_Eccentricities;
			}
			set
			{
				m_automatic_Eccentricities=value;
			}
		}
		public bool Use_MassRot_CenterDiaphragm
		{
			get
			{
				return m_use_MassRot_CenterDiaphragm;
			}
			set
			{
				m_use_MassRot_CenterDiaphragm=value;
			}
		}

        public bool Treat_PCB_as_SB
        {
            get
            {
                return m_treat_PCB_as_SB;
            }
            set
            {
                m_treat_PCB_as_SB = value;
            }
        }

        public bool Treat_PCB_as_SB_OnlyQuake
        {
            get
            {
                return m_treat_PCB_as_SB_OnlyQuake;
            }
            set
            {
                m_treat_PCB_as_SB_OnlyQuake = value;
            }
        }


		/// <summary>
		/// Each flag is gated by a String.Compare against the version that added it. For a stored
		/// version "1.2": it sorts after "1.0" and "1.1", so OnlyQuake and the connector flag are
		/// read. It does not sort after "1.2" or "1.3", so eccentricities and the mass-rotation
		/// flag fall back to false.
		/// </summary>
		protected GlobalRunData(SerializationInfo info, StreamingContext context)
		{
			string dataVersion = info.GetString("GlobalRunDataVersion");
			// Versions sorting after "1.4", the one GetObjectData writes, are rejected rather than
			// partly read.
			if (String.Compare(dataVersion, "1.4") > 0)
			{
				throw (new Exception("Invalid RunData File Version!"));
			}
			// This flag is present in every version, so it is read without a version check.
			m_treat_PCB_as_SB = info.GetBoolean("m_treat_PCB_as_SB");
			if (String.Compare(dataVersion, "1.0")>0) 
			{
				m_treat_PCB_as_SB_OnlyQuake = info.GetBoolean("m_treat_PCB_as_SB_OnlyQuake");
			}
			else
			{
                m_treat_PCB_as_SB_OnlyQuake = false;
			}

			if (String.Compare(dataVersion, "1.1")>0) 
			{
				m_elastic_Theory_Connectors_CB= info.GetBoolean("m_elastic_Theory_Connectors_CB");
			}
			else
			{
				m_elastic_Theory_Connectors_CB=false;
			}
			if (String.Compare(dataVersion, "1.2")>0) 
			{
				m_automatic_Eccentricities = info.GetBoolean("m_automatic_Eccentricities");
			}
			else
			{
				m_automatic_Eccentricities=false;
			}
			if (String.Compare(dataVersion, "1.3")>0) 
			{
				m_use_MassRot_CenterDiaphragm = info.GetBoolean("m_use_MassRot_CenterDiaphragm");
			}
			else
			{
				m_use_MassRot_CenterDiaphragm=false;
			}

		}


		/// <summary>
		/// Keys must match the names the deserialization constructor reads. Adding a flag means
		/// raising the version here and gating its read there.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("GlobalRunDataVersion", "1.4");
            info.AddValue("m_treat_PCB_as_SB", m_treat_PCB_as_SB);
			info.AddValue("m_treat_PCB_as_SB_OnlyQuake", m_treat_PCB_as_SB_OnlyQuake);
			info.AddValue("m_elastic_Theory_Connectors_CB", m_elastic_Theory_Connectors_CB);
			info.AddValue("m_automatic_Eccentricities", m_automatic_Eccentricities);
			info.AddValue("m_use_MassRot_CenterDiaphragm", m_use_MassRot_CenterDiaphragm);
		}
	}
}
