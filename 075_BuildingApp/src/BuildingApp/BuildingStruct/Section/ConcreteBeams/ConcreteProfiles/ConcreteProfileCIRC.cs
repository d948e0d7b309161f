/*
 * Models a circular concrete profile by a radius and a cover, and reports twice the radius as both
 * its height and its upper width. The Cover and Radius setters go through setIfValid, which keeps
 * the rule cover <= radius by rolling back any change that breaks it. The constructors and the
 * serialization constructor assign the fields directly. Equality compares both radius and cover,
 * whereas DimEquals compares only the radius.
 */
using System;
using System.Text;
using BuildingKernel;
using System.Runtime.Serialization;

namespace BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles
{
    [Serializable]
    public class ConcreteProfileCIRC : ConcreteProfile, ISerializable
    {
        #region Data Members
        private double radius;
        private double cover;
        #endregion

        #region Helper methods

        /// <summary>
        /// The default cover of 25 is applied after the radius is set, and no cover &lt;= radius
        /// check runs here.
        /// </summary>
        void _defaultVals()
        {
            cover = 25;
        }
        #endregion

        #region Data Methods

        public override double ProfileHeight()
        {
            return 2 * radius;
        }

        public override double ProfileUpperWidth()
        {
            return 2 * radius;
        }

        public override double ProfileCover()
        {
            return cover;
        }
        #endregion
        #region Fields
        public double Cover
        {
            get{ return cover; }
            set{ setIfValid(ref cover, value);}
        }

        public double Radius
        {
            get{ return radius; }
            set{ setIfValid(ref radius, value);}
        }
        /// <summary>
        /// Writes the new value first so assertValid sees it, then restores the old value if the
        /// rule fails. For example, with radius 60 and cover 25, setting Cover = 70 is undone, and
        /// setting Radius = 20 is undone too, since 25 &gt; 20.
        /// </summary>
        void setIfValid(ref double destination, double value)
        {
            double oldV = destination;
            destination = value;
            if(!this.assertValid())
                destination = oldV;
        }
        private bool  assertValid()
        {
            if (cover > radius)
                return false;
            return true;
        }
        #endregion

        #region Constructors
        public ConcreteProfileCIRC(string name, double radius): base(name)
		{
            this.radius = radius;
            _defaultVals();
		}
        public ConcreteProfileCIRC(string name): base(name)
		{

            // The default radius of 60 with the default cover of 25 satisfies cover <= radius.
            radius = 60;
            _defaultVals();
		}

        #endregion Constructors

        #region Serialization

        /// <summary>
        /// The base constructor reads the name first, and radius and cover are then read without
        /// the setter check.
        /// </summary>
        protected ConcreteProfileCIRC(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
			string version = info.GetString("ConcreteProfileCIRCVersion");

            if (String.Compare(version, "1.0") > 0) // version is bigger
                throw new Exception("Invalid ConcreteProfileCIRCVersion File Version!");
			
            radius = info.GetDouble("radius");
            cover  = info.GetDouble("cover");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("ConcreteProfileCIRCVersion", "1.0");
			info.AddValue("radius", radius);
            info.AddValue("cover", cover);            
		}

		#endregion Serialization
        #region General Methods
        /// <summary>
        /// object.Equals returns true for two nulls and false for a single null before it calls
        /// Equals, so either operand may be null.
        /// </summary>
        public static bool operator ==(ConcreteProfileCIRC c1, ConcreteProfileCIRC c2)
        {
            return object.Equals(c1, c2);
        }

        public static bool operator !=(ConcreteProfileCIRC c1, ConcreteProfileCIRC c2)
        {
            return !object.Equals(c1, c2);
        }

        /// <summary>
        /// Compares radius and cover as exact doubles and ignores the name, so two profiles with
        /// different names but equal dimensions are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(object.ReferenceEquals(this, null) && 
               object.ReferenceEquals(obj, null))
                return true;

            if(object.ReferenceEquals(this, null))
                return false;

            if(object.ReferenceEquals(obj, null))
                return false;

            if (obj is ConcreteProfileCIRC)
            {
                ConcreteProfileCIRC cp = obj as ConcreteProfileCIRC;
                if (cp.radius != this.radius)
                    return false;
                if (cp.cover != this.cover)
                    return false;
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Only the radius counts here, so profiles that differ just in cover are dimensionally
        /// equal.
        /// </summary>
        public override bool DimEquals(object obj)
        {
            if (obj is ConcreteProfileCIRC)
            {
                ConcreteProfileCIRC cp = obj as ConcreteProfileCIRC;
                if (cp.radius != this.radius)
                    return false;
                
                return true;
            }
            else
                return false;
        }

        #endregion
    }
}
