/*
 * A plate section defined only by a thickness, stored in an undo-capable field. Cloning, equality,
 * DimEquals and CopyFrom all work from that thickness alone, so the ID has no effect on
 * comparisons. Serialization adds a version tag and the thickness on top of the base section data.
 */
using System;
using System.Text;


using System.Runtime.Serialization;

using BasicOperations;
using BuildingKernel;
using BasicEnums;



namespace BuildingStruct.Section
{
    #region Plate Section Type

    [Serializable]
    public class PlateSectionTypeBase : SectionType, ISerializable , ICloneable
    {
        #region Private data

        /// <summary>
        /// Holds the thickness as an undo-capable field. It is created in CreateFieldsWithUndo,
        /// which must run before Thickness is first read or written.
        /// </summary>
        FieldWithUndo thickness;

        #endregion

        #region Constructors

        public PlateSectionTypeBase(string sid, double thickness, CommandHandler handler, FactoryBase factory)
            : base(sid, handler, factory)
        {
            CreateFieldsWithUndo();

            Thickness = thickness;
        }

        /// <summary>
        /// Builds the section without a handler or factory by passing null for both.
        /// </summary>
        public PlateSectionTypeBase(string sid, double thickness)
            : this(sid, thickness, null, null) { }

        #endregion

        #region Public properties

        public double Thickness
        {
            get
            {
                return (double)thickness.Value;
            }
            set
            {
                thickness.Value = value;
            }
        }
        
        #endregion

        #region Private methods

        private void CreateFieldsWithUndo()
        {
            this.thickness = new FieldWithUndo(this);
        }

  
        #endregion

        #region ISerializeable Implementation

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("PlateSectionBaseVersion", "1.0");
            info.AddValue("thickness", thickness.Value);
        }

        protected PlateSectionTypeBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("PlateSectionBaseVersion");

            // The undo field is created and filled only under the "1.0" gate.
            if (String.Compare(version, "1.0") >= 0)
            {
                CreateFieldsWithUndo();
                this.thickness.Value = info.GetDouble("thickness");
            }
        }

        #endregion
        #region Cloneable

        public override object Clone()
        {
            // A new section is built with the same ID, thickness, handler and factory, so the
            // clone gets its own undo field.
            return new PlateSectionTypeBase(ID, Thickness, r_Handler, r_Factory);
        }

        #endregion

        #region Equals
        /// <summary>
        /// Both null gives true, and only one null gives false. When c1 is not null, Equals handles
        /// a null c2 by returning false, because null is not a PlateSectionTypeBase.
        /// </summary>
        public static bool operator ==(PlateSectionTypeBase c1, PlateSectionTypeBase c2)
        {
            if (ReferenceEquals(c1, null))
                return ReferenceEquals(c2, null);

            return c1.Equals(c2);
        }

        public static bool operator !=(PlateSectionTypeBase c1, PlateSectionTypeBase c2)
        {
            return !(c1 == c2);
        }

        /// <summary>
        /// Compares thickness only, with exact double equality. Two sections with different IDs but
        /// the same thickness, say 0.2, are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is PlateSectionTypeBase)
            {
                PlateSectionTypeBase b = obj as PlateSectionTypeBase;

                return this.Thickness == b.Thickness;
            }
            else
                return false;
        }

        /// <summary>
        /// Applies the same thickness-only test as Equals.
        /// </summary>
        public override bool DimEquals(object ob)
        {
            if (ob is PlateSectionTypeBase)
            {
                PlateSectionTypeBase b = ob as PlateSectionTypeBase;

                return this.Thickness == b.Thickness;
            }
            else
                return false;
        }
        #endregion
        #region ICopyFrom

        /// <summary>
        /// Copies the thickness through the property, so the change goes through the undo field.
        /// Any other object type is silently ignored.
        /// </summary>
        public override void CopyFrom(object ob)
        {
            if (ob is PlateSectionTypeBase)
            {
                PlateSectionTypeBase plate = ob as PlateSectionTypeBase;

                this.Thickness = plate.Thickness;
            }
        }

        #endregion
    }

    #endregion
}
