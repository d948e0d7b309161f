/*
 * Defines the serializable base for concrete beam profiles. It keeps only a name and declares the
 * height, upper width, cover and dimension-comparison hooks that subclasses such as
 * ConcreteProfileCIRC override, since the base versions throw. Each level of the hierarchy writes
 * its own version key and fields in GetObjectData and reads them back, base first, in its
 * protected serialization constructor. Clone uses that same serialization path to produce a deep
 * copy of whichever subclass it is called on.
 */
using System;
using System.Text;
using BuildingKernel;
using System.Runtime.Serialization;

namespace BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles
{
    [Serializable]
    public class ConcreteProfile : ISerializable, IVisitorHost
    {
        #region Data Members
        string m_name;
        #endregion
        #region Data Methods
        /// <summary>
        /// Subclasses must override this, because calling the base version always throws.
        /// </summary>
        public virtual double ProfileHeight()
        {
            throw new System.NotImplementedException();
        }
        public virtual double ProfileUpperWidth()
        {
            throw new System.NotImplementedException();
        }
        public virtual double ProfileCover()
        {
            throw new System.NotImplementedException();
        }
        #endregion
        #region Fields
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        #endregion
        #region Constructors
        public ConcreteProfile(string name)
        {
            m_name = name;
        }
        public override string ToString()
        {
            return m_name;
        }
        #endregion


        #region Serialization

        /// <summary>
        /// A version string that sorts after "1.0" is rejected, and one that sorts before it leaves
        /// m_name unset.
        /// </summary>
        protected ConcreteProfile(SerializationInfo info, StreamingContext context)
        {
            string version = info.GetString("ConcreteProfileVersion");

            if (String.Compare(version, "1.0") > 0) // version is bigger
                throw new Exception("Invalid ConcreteProfile File Version!");

            if (String.Compare(version, "1.0") >= 0) // first version
            {
                m_name = info.GetString("Name");
            }

        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ConcreteProfileVersion", "1.0");
            info.AddValue("Name", m_name);
        }
        #endregion Serialization


        /// <summary>
        /// Serializes to memory and reads the result back, so the copy has the same runtime type as
        /// this and is built by that subclass's serialization constructor.
        /// </summary>
        public object Clone()
        {
            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter
              = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            binaryFormatter.Serialize(memStream, this);
            memStream.Seek(0, System.IO.SeekOrigin.Begin);
            ConcreteProfile obj = (ConcreteProfile)binaryFormatter.Deserialize(memStream);
            return obj;
        }

        /// <summary>
        /// The visitor must be a VisitorBase, or the cast fails.
        /// </summary>
        public void Accept(object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }

        public virtual bool DimEquals(object ob)
        {
            throw new System.Exception("forgot to implement");
        }
    }
}
