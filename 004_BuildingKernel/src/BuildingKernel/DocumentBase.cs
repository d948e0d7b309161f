/*
 * Holds a document's construction object, a hashtable of observer state and the factory that built
 * it, and saves the first two through ISerializable. A new document gets its construction from the
 * factory. A loaded document gets construction and observer data back through a version-checked
 * constructor. The factory is not written to the stream.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;

namespace BuildingKernel
{
	[Serializable]
	public abstract class DocumentBase : ISerializable
	{
		protected ConstructionBase m_Construction;
		/// <summary>
		/// This Hashtable, is used as an member-based storage of
		/// various Observers' data to be restored when Selecting the
		/// right document for displaying
		/// </summary>
		protected Hashtable m_ObserverStateData;
        /// <summary>
        /// Stays null after deserialization, because only construction and observer data are
        /// stored, so set Factory before using it on a loaded document.
        /// </summary>
        protected FactoryBase r_Factory = null;

		public ConstructionBase Construction
		{
			get
			{
				return m_Construction;
			}
			set
			{
				m_Construction = value;
			}
		}
		public Hashtable ObserverStateData
		{
			get
			{
				return m_ObserverStateData; 
			}
		}
		public FactoryBase Factory
		{
			get
			{ 
				return r_Factory;
			}
			set
			{
				r_Factory = value;
			}
		}

		#region Constructor, Destructor, Instantiation
		/// <summary>
		/// f must not be null, since its GetNewConstruction is called at once.
		/// </summary>
		public DocumentBase(FactoryBase f)
		{
            r_Factory = f;
            m_Construction = r_Factory.GetNewConstruction();
			m_ObserverStateData = new Hashtable();
		}
		#endregion

		#region Serialization Support
		/// <summary>
		/// Special Constructor needed for Serializaion
		/// </summary>
		protected DocumentBase(SerializationInfo info, StreamingContext context)
		{
			string docversion;
			bool HasBaseVersion;

            // Streams written by GetObjectData carry DocumentBaseVersion; without it the older key
            // DocumentVersion is read, and GetString throws if neither key exists.
            HasBaseVersion = false;
            SerializationInfoEnumerator se = info.GetEnumerator();
            while (se.MoveNext())
                if (se.Name == "DocumentBaseVersion")
                    HasBaseVersion = true;

            if (HasBaseVersion)
                docversion = info.GetString("DocumentBaseVersion");
            else
                docversion = info.GetString("DocumentVersion");
            
            // Versions that sort after "1.0" are refused, so "1.1" throws; ones sorting before it,
            // such as "0.9", skip the load below and leave both fields null.
            if (  String.Compare(docversion , "1.0") > 0)
				throw new Exception("Invalid file version!");

            if (String.Compare(docversion, "1.0") >= 0)
            {
                m_ObserverStateData = (Hashtable)info.GetValue("m_ObserverStateData", Type.GetType("System.Collections.Hashtable"));
                m_Construction = (ConstructionBase)info.GetValue("m_Construction", typeof(ConstructionBase));
            }
        }

		/// <summary>
		/// GetObjectData Implementation, Here you have
		/// to implement the storage of your data
		/// structure
		/// </summary>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The key and value here must match what the special constructor looks for.
			info.AddValue("DocumentBaseVersion", "1.0");

			info.AddValue("m_ObserverStateData", this.m_ObserverStateData);
			info.AddValue("m_Construction", this.m_Construction);
		}
		#endregion
	}	
}
