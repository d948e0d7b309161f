/*
 * Models a rectangular concrete section by height, width and concrete cover, and keeps twice the
 * cover no larger than either side whenever a value changes through a property. Each property
 * setter writes the new value, checks the whole profile and restores the old value if the check
 * fails, so an invalid assignment is dropped without any error. The constructors set the sizes
 * directly and then apply the default cover. Serialization writes a version string with all three
 * values and gives the default cover to older streams that lack one. Equals compares all three
 * values, while DimEquals compares only the outer sizes.
 */
using System;
using System.Text;

namespace BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles
{
    #region + class ConcreteProfileORTH

    [Serializable]
    public class ConcreteProfileORTH : ConcreteProfile
    {
        #region + fields
        private double width;
        private double height;
        private double cover;
        #endregion

        #region + private defaultVals

        /// <summary>
        /// Sets the cover used when none is supplied: by both constructors, and when deserializing
        /// streams older than version "1.1".
        /// </summary>
        private void _defaultVals()
        {
            cover = 25.0;
        }

        #endregion

        #region + override ProfileHeight

        public override double ProfileHeight()
        {
            return height;
        }

        #endregion

        #region + override ProfileCover

        public override double ProfileCover()
        {
            return cover;
        }

        #endregion

        #region + override ProfileUpperWidth

        public override double ProfileUpperWidth()
        {
            return width;
        }

        #endregion

        #region + property Width

        public double Width
        {
            get { return width; }
            set { setIfValid(ref width, value); }
        }

        #endregion

        #region + property Cover

        public double Cover
        {
            get { return cover; }
            set { setIfValid(ref cover, value); }
        }

        #endregion

        #region + property Height

        public double Height
        {
            get { return height; }
            set { setIfValid(ref height, value); }
        }

        #endregion

        #region + method setIfValid

        /// <summary>
        /// The value is assigned before the check because assertValid reads the fields, not the
        /// argument. Example: with cover 25 and width 86, setting Width to 40 stores 40, finds 2*25
        /// = 50 &gt; 40, and puts back 86.
        /// </summary>
        private void setIfValid(ref double destination,double value)
        {
            double oldVal = destination;
            destination = value;
            if (!assertValid())
                destination = oldVal;
        }

        #endregion

        #region + method assertValid

        /// <summary>
        /// Twice the cover may not exceed the width or the height, and equal values pass. With the
        /// defaults (height 60, width 86, cover 25) the checks are 50 &lt;= 86 and 50 &lt;= 60, so
        /// setting Cover to 35 is rejected because 70 &gt; 60.
        /// </summary>
        private bool assertValid()
        {
            if ((2 * cover) > width)
                return false;
            if ((2 * cover) > height)
                return false;

            return true;
        }

        #endregion

        #region + constructors

        /// <summary>
        /// These sizes are assigned to the fields directly and do not go through setIfValid, so no
        /// cover check runs during construction.
        /// </summary>
        public ConcreteProfileORTH(string name, double h, double w)
            : base(name)
        {
            height = h;
            width = w;
            _defaultVals();
        }

        public ConcreteProfileORTH(string name)
            : base(name)
        {
            height = 60.0;
            width = 86.0;
            _defaultVals();
        }
        #endregion

        #region + serialization

        protected ConcreteProfileORTH(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Versions are compared as strings. Anything sorting after "1.1" throws, "1.1" reads
            // the stored cover, and an earlier string such as "1.0" gets the default cover of 25.
            string ver = info.GetString("ConcreteProfileORTHVersion");
            if (string.Compare(ver, "1.1") > 0)
                throw new System.Exception("Invalid ConcreteProfileORTHVersion File Version!");

            height = info.GetDouble("height");
            width = info.GetDouble("width");
            if (string.Compare(ver, "1.1") >= 0)
                cover = info.GetDouble("cover");
            else
                _defaultVals();
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);

            // This key and value must match what the deserializing constructor reads and the
            // highest version it accepts.
            info.AddValue("ConcreteProfileORTHVersion", "1.1");
            info.AddValue("height", height);
            info.AddValue("width", width);
            info.AddValue("cover", cover);
        }
        #endregion

        #region + operators ==

        /// <summary>
        /// Casting to object avoids calling this operator recursively. A null left side equals only
        /// a null right side, and a null right side reaches Equals, which returns false.
        /// </summary>
        public static bool operator ==(ConcreteProfileORTH c1, ConcreteProfileORTH c2)
        {
            if ((object)c1 == null)
                return (object)c2 == null;
            return c1.Equals(c2);
        }

        public static bool operator !=(ConcreteProfileORTH c1, ConcreteProfileORTH c2)
        {
            return !(c1 == c2);
        }
        #endregion

        #region + override Equals

        /// <summary>
        /// Height, width and cover are compared with exact double equality. Two profiles that
        /// differ only in cover are unequal here, although DimEquals treats them as matching.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((((object)this == null) && (obj == null)))
                return true;
            if (((object)this == null))
                return false;
            else if (obj == null)
                return false;

            if (obj is ConcreteProfileORTH)
            {
                ConcreteProfileORTH cp = obj as ConcreteProfileORTH;
                if (cp.height != height)
                    return false;
                if (cp.width != width)
                    return false;
                if (cp.cover != cover)
                    return false;

                return true;
            }
            else
                return false;
        }
        #endregion

        #region + override DimEquals

        /// <summary>
        /// Only height and width are compared and cover is ignored. A null argument or any other
        /// type gives false.
        /// </summary>
        public override bool DimEquals(object obj)
        {
            if (obj is ConcreteProfileORTH)
            {
                ConcreteProfileORTH cp = obj as ConcreteProfileORTH;
                if (cp.height != height)
                    return false;
                if (cp.width != width)
                    return false;

                return true;
            }
            else
                return false;
        }
        #endregion

    }

    #endregion



}
