using System;
using System.Text;
using System.Runtime.Serialization;

namespace EC4_Slab.Meshed_Data_Structure
{
	/// <summary>
	/// type of load is point-forced
	/// </summary>
	[Serializable()]
	public struct NewConcentratedLoad : ISerializable
	{

		double m_Position;
		double m_Value;
		/// <summary>
		/// Not used
		/// </summary>
		bool m_IsAutomatic;
		bool m_IsMirror;
		bool m_IsAction;

		/// <summary>
		/// position on slab away from left support in meters (V3) [m]
		/// </summary>
		public double Position
		{
			get
			{
				return m_Position;
			}
			set
			{
				m_Position = value;
			}
		}

		/// <summary>
		/// kN (V3) [kN]
		/// </summary>
		public double Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
		/// <summary>
		/// Not used
		/// </summary>
		public bool IsAutomatic
		{
			get
			{
				return m_IsAutomatic;
			}
			set
			{
				m_IsAutomatic = value;
			}
		}

		/// <summary>
		/// load will be always taken positive for mirror direction
		/// </summary>
		public bool IsMirror
		{
			get
			{
				return m_IsMirror;
			}
			set
			{
				m_IsMirror = value;
			}
		}

		/// <summary>
		/// true if this is either reaction in roller or in hinge
		/// </summary>
		public bool IsAction
		{
			get
			{
				return m_IsAction;
			}
			set
			{
				m_IsAction = value;
			}
		}

		#region ISerializable Members
		/// <summary>
		/// Accepts versions up to "1.1"; "1.0" files lack IsMirror and IsAction, which then default
		/// to false.
		/// </summary>
		private NewConcentratedLoad(SerializationInfo info, StreamingContext context)
		{
			string version = info.GetString("ConvertedLoads");

			if (string.Compare(version, "1.1") > 0)
				throw new Exception("Invalid file version!");

			m_Position = info.GetDouble("Position");
			m_Value = info.GetDouble("Value");
			// IsAutomatic is present in every version, so it is read before the version branch.
			m_IsAutomatic = info.GetBoolean("IsAutomatic");

			//in V1.0 these fields are not existing
			if (string.Compare(version, "1.0") > 0)
			{
				m_IsMirror = info.GetBoolean("IsMirror");
				m_IsAction = info.GetBoolean("IsAction");
			}
			else
			{
				m_IsMirror = false;
				m_IsAction = false;
			}
		}

		/// <summary>
		/// Always writes version "1.1" with all five keys, so a saved 1.0 load is upgraded on the
		/// next save.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			//version of this class
			info.AddValue("ConvertedLoads", "1.1");

			info.AddValue("Position", m_Position);
			info.AddValue("Value", m_Value);
			info.AddValue("IsAutomatic", m_IsAutomatic);
			info.AddValue("IsMirror", m_IsMirror);
			info.AddValue("IsAction", m_IsAction);
		}
		#endregion
	}
}
