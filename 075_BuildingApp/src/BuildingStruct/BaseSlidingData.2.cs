/*
 * Holds sliding values for a base element: an approximated resistance plus Rpdy, Rpdz and Rsd. New
 * instances start with NaN resistance and -1 for the three R values. Only the three R values and a
 * version tag are serialized. After loading, ApproximatedResistance holds the double default 0,
 * because the deserializing constructor does not chain to the default one.
 */
using System;
namespace BuildingStruct
{
	using System;
	using System.Runtime.Serialization;

	using BasicEnums;
	using BuildingGeometry;
	using BuildingKernel;
	using BuildingApp.BuildingStruct;
	using BuildingMath;



	/// <summary>
	/// Stores the info about base sliding data analis
	/// </summary>
	[Serializable()]
	public class BaseSlidingData : ISerializable
	{
		#region Constructors
		public BaseSlidingData()
		{
			// These defaults hold until a caller assigns computed values.
			m_approxResistance = double.NaN;
			m_Rpdy = -1;
			m_Rpdz = -1;
			m_Rsd = -1;
		}
		#endregion

		#region Properties

		public double ApproximatedResistance
		{
			get
			{
				return m_approxResistance;
			}
			set
			{
				m_approxResistance = value;
			}
		}

		public double Rpdy
		{
			get
			{
				return m_Rpdy;
			}
			set
			{
				m_Rpdy = value;
			}
		}

		public double Rpdz
		{
			get
			{
				return m_Rpdz;
			}
			set
			{
				m_Rpdz = value;
			}
		}

		public double Rsd
		{
			get
			{
				return m_Rsd;
			}
			set
			{
				m_Rsd = value;
			}
		}
		#endregion

		#region Non-public members
		private double m_approxResistance;

		private double m_Rpdy;
		private double m_Rpdz;
		private double m_Rsd;
		#endregion

		#region Parsing and Serialization

		protected BaseSlidingData(SerializationInfo info, StreamingContext context)
		{
			// No version check. The tag written below is not read back.
			m_Rpdy = info.GetDouble("m_Rpdy");
			m_Rpdz = info.GetDouble("m_Rpdz");
			m_Rsd = info.GetDouble("m_Rsd");
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The resistance is not written, so it does not survive a save and load.
			info.AddValue("BaseSlidingDataVersion", "1.0");
			info.AddValue("m_Rpdy", m_Rpdy);
			info.AddValue("m_Rpdz", m_Rpdz);
			info.AddValue("m_Rsd", m_Rsd);
		}

		#endregion

	}
}
