/*
 * Holds a named three-dimensional profile that can be serialized, visited and cloned. Cloning
 * round-trips the object through binary serialization, so a subclass's GetObjectData and
 * deserialization constructor decide what its copy contains. DimEquals and GetVolume throw unless
 * a subclass overrides them.
 */
using System;
using System.IO;
using BuildingKernel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;



namespace BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D
{
	[Serializable]
	public class Profile3D : ISerializable, IVisitorHost
	{
		private string m_name;
		public string Name
		{
			get
			{
				return m_name;
			}
			set
			{
				m_name = value;
			}
		}

		public Profile3D(string name)
		{
			m_name = name;
		}

		/// <summary>
		/// The name is also the text form, so an unnamed profile gives a null string.
		/// </summary>
		override public string ToString()
		{
			return m_name;
		}



		#region ISerializable Members
		protected Profile3D(SerializationInfo info, StreamingContext context)
		{
			string myVersion = info.GetString("Profile3DVersion");

			// Streams newer than 1.0 are refused, and older ones leave the name null.
			if (String.Compare(myVersion, "1.0") > 0)
			{
				throw new System.Exception("Invalid Profile3D File Version!");
			}

			if (string.Compare(myVersion, "1.0") >= 0)
			{
				m_name = info.GetString("Name");
			}

		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Profile3DVersion", "1.0");
			info.AddValue("Name", m_name);
		}


		#endregion


		#region ICloneable Members
		/// <summary>
		/// This method must be replaced if the source is not completely serializable
		/// Copy constructor
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			MemoryStream stream1 = new MemoryStream();
			BinaryFormatter binFormatter = new BinaryFormatter();
			//serialize to memory
			binFormatter.Serialize(stream1, this);
			// The stream has to be rewound to its start after writing; otherwise deserialization
			// would begin reading at its end.
			stream1.Seek(0, SeekOrigin.Begin);
			Profile3D prof3D = (Profile3D)binFormatter.Deserialize(stream1);

			return prof3D;
		}
		#endregion

		#region Visitor Pattern Interface
		/// <summary>
		/// The visitor must be a VisitorBase, or the cast throws.
		/// </summary>
		public void Accept(object visitor)
		{
			((VisitorBase)visitor).Visit(this);
		}
		#endregion

        #region Find Instance mechanism

        virtual public bool DimEquals(object ob) { throw new Exception("forgot to implement"); }

        #endregion

		/// <summary>
		/// Calculates volume... and returns, units are in SI... M3
		/// </summary>
        virtual public double GetVolume() { throw new Exception("forgot to implement"); }
	}
}
