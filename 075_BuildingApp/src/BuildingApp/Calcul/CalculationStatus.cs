/*
 * Records whether the instant calculation succeeded. The flag starts as false and is serialized
 * under a version key that is checked on load.
 */
using System;
using System.Runtime.Serialization;

namespace BuildingApp.Calcul
{
	[Serializable]
	public class CalculationStatus : ISerializable
	{
		#region Fields
		private bool m_instant_succeeded;
		#endregion
		#region Constructors
		public CalculationStatus()
		{
			m_instant_succeeded = false;
		}
		#endregion
		#region Properties
		public bool Instant_succeeded
		{
			get
			{
				return m_instant_succeeded;
			}
			set
			{
				m_instant_succeeded = value;
			}
		}
		#endregion

		#region Serialization

		protected CalculationStatus(SerializationInfo info, StreamingContext context)
		{
			string versionW = info.GetString("CalculationStatusVersion");
			// Versions that order after "1.0" are refused before the flag is read.
			if (String.Compare(versionW, "1.0") > 0)
			{
				throw new Exception("Invalid file version!");
			}
			m_instant_succeeded  = info.GetBoolean("m_instant_succeeded");
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("CalculationStatusVersion", "1.0");
			info.AddValue("m_instant_succeeded",m_instant_succeeded);
		}

		#endregion
	}
}
