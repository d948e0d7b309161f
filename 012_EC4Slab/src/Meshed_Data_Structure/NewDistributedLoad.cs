using System;
using System.Text;
using System.Runtime.Serialization;

namespace EC4_Slab.Meshed_Data_Structure
{
	/// <summary>
	/// Distributed load on the slab, varying linearly between a start and an end position.
	/// </summary>
	[Serializable()]
	public struct NewDistributedLoad : ISerializable
	{

		double m_StartPos;
		double m_StartLoad;
		double m_EndPos;
		double m_EndLoad;
		/// <summary>
		/// position on slab away from left support in meters La[m]
		/// </summary>
		public double StartPos
		{
			get
			{
				return m_StartPos;
			}
			set
			{
				m_StartPos = value;
			}
		}

		/// <summary>
		/// kN/m La[m]
		/// </summary>
		public double StartLoad
		{
			get
			{
				return m_StartLoad;
			}
			set
			{
				m_StartLoad = value;
			}
		}

		/// <summary>
		/// position on slab away from left support in meters Lx[m]
		/// </summary>
		public double EndPos
		{
			get
			{
				return m_EndPos;
			}
			set
			{
				m_EndPos = value;
			}
		}

		/// <summary>
		/// kN/m Lx[m]
		/// </summary>
		public double EndLoad
		{
			get
			{
				return m_EndLoad;
			}
			set
			{
				m_EndLoad = value;
			}
		}

		
			
		#region ISerializable Members
		/// <summary>
		/// Throws when the stored version compares above "1.0", so a file written by a later format
		/// is rejected rather than half read.
		/// </summary>
		private NewDistributedLoad(SerializationInfo info, StreamingContext context)
		{
			string version = info.GetString("ConvertedLoads");

			// string.Compare is culture-based text ordering, not numeric: "1.10" sorts before
			// "1.2", so two-part versions must stay single-digit to compare correctly.
			if (string.Compare(version, "1.0") > 0)
				throw new Exception("Invalid file version!");

			m_StartPos = info.GetDouble("StartPos");
			m_StartLoad = info.GetDouble("StartLoad");
			m_EndPos = info.GetDouble("EndPos");
			m_EndLoad = info.GetDouble("EndLoad");			
		}

		/// <summary>
		/// The version key "ConvertedLoads" and the four field names must match the deserialising
		/// constructor exactly, or reading throws.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			//version of this class
			info.AddValue("ConvertedLoads", "1.0");

			info.AddValue("StartPos", m_StartPos);
			info.AddValue("StartLoad", m_StartLoad);
			info.AddValue("EndPos", m_EndPos);
			info.AddValue("EndLoad", m_EndLoad);
		}
		#endregion
	}
}
