////////////////////////////////////////////////////////////////////////////
// DocumentBase.cs - DocumentBase class
////////////////////////////////////////////////////////////////////////////

//________________________________ CLASS _______________________________//
//	Class	Name:	DocumentBase 
//  Remarks		:       Serializable to ease debugging process.
//______________________________ DESCRIPTION ____________________________ 
// 1. CLASSES MADE AVAILABLE:
//	Serves as top-level class above construction to allow for 
// documents in the future. Has no other functionality.
//____________________________________________________________________//

using System;
using System.Runtime.Serialization;
using System.Collections;

namespace Global_Classes
{

	/// <summary>
	/// Wraps one construction plus a table of observer states keyed by string, which
	/// ApplicationBase.SaveDocument fills before serializing. Only those two fields and a version
	/// are written, so loading does not restore the factory reference.
	/// </summary>
	[Serializable]
	public abstract class DocumentBase: ISerializable
    {

        #region Members

		protected ConstructionBase m_Construction;
		protected Hashtable m_ObserverStateData;
        /// <summary>
        /// Used in the constructor to build the construction; the serialization constructor leaves
        /// it null.
        /// </summary>
        protected FactoryBase r_Factory;
        
        #endregion

        #region Properties

        /// <summary>
		/// Gets/sets Construction
		/// </summary>
		public ConstructionBase Construction
		{
			get	{return m_Construction;}
			set {m_Construction = value;}
		}

        /// <summary>
		/// Gets ObserverState data in case document is required to store it e.g.
		/// serialize it.
		/// </summary>
		public Hashtable ObserverStateData
		{
			get	{return m_ObserverStateData;}
		}

        public FactoryBase Factory
        {
            get { return r_Factory; }
            set { r_Factory = value; }
        }
        #endregion

        #region Constructor

       /// <summary>
		/// DocumentBase constructor
		/// </summary>
		public DocumentBase(FactoryBase f)
        {
            r_Factory = f;
            // The construction is built by the factory at creation time, so f must not be null.
            m_Construction = r_Factory.GetNewConstruction();
			m_ObserverStateData = new Hashtable();
		}
    	
        #endregion

        #region Serialization Support

        /// <summary>
		/// Special constructor for Binary Serialization support. 
		/// </summary>
		/// <param name="info">Serialization information. </param>
		/// <param name="context">Streaming Context.</param>
        protected DocumentBase(SerializationInfo info, StreamingContext context) 
        {
              
            string sVersion;

            bool versionExists = false;
            // Older files stored the version under "DocumentVersion". The newer key is probed
            // first, because GetString throws on a missing key.
            SerializationInfoEnumerator  enu = info.GetEnumerator();
            while (enu.MoveNext())
            {
                if (enu.Name == "DocumentBaseVersion")
                {
                    versionExists = true;
                    break;
                }
            }
            if (versionExists)
            {
                sVersion = info.GetString("DocumentBaseVersion"); 
            }
            else //Backwards compatibility
            {
                sVersion = info.GetString("DocumentVersion");
            }
            
            // Rejects files whose version string sorts after "1.3", for example "1.4", by
            // throwing. ApplicationBase.OpenDocument catches this and returns its failure message.
            // GetObjectData writes "1.3", so files written by this class pass.
            if(String.Compare(sVersion,"1.3")>0)
            {
                //Throw
                throw new Exception("Invalid file version!");
            }
            // Below "1.0" neither field is loaded and both stay null.
            if (String.Compare(sVersion, "1.0") >= 0)
            { 
                // check this is the right version. and abort if not
                m_ObserverStateData = (Hashtable)info.GetValue("m_ObserverStateData", System.Type.GetType(
                    "System.Collections.Hashtable"));
                m_Construction = (ConstructionBase)info.GetValue("m_Construction", typeof(ConstructionBase));
            }

        }

        /// <summary>
        /// Used by serializer to save properties.
        /// </summary>
        /// <param name="info">Serialization Information.</param>
        /// <param name="context">Streaming Context.</param>
       public virtual void GetObjectData(SerializationInfo info, StreamingContext context) 
        {
            info.AddValue("DocumentBaseVersion", "1.3");
            info.AddValue("m_ObserverStateData", m_ObserverStateData);
            info.AddValue("m_Construction",m_Construction);       
        }
        #endregion

    }

}
