/*
 * Describes a shear wall cross-section made of a web thickness and two end-column thicknesses held
 * in undo-aware fields, plus a reinforcement layout selector, a stirrup type and five lamda
 * factors. The lamda setters accept only values from 2/3 to 1 and record the outcome in
 * Value_accepted, while NeedsLamda and NeedsLamda_C12 report which layouts call for which factors.
 * Constructors, the copy constructor and CopyFrom all go through the same properties.
 * Serialization writes version 2.0 and reads older streams with default reinforcement settings.
 * CreateFieldsWithUndo must run before any thickness is touched.
 */
using System;
using System.Runtime.Serialization;
using BasicOperations;
using BuildingKernel;
using BuildingGeometry;
using EC3.Tools;
using BuildingGrid;
using BuildingStruct;

namespace BuildingStruct.Section
{
    [Serializable()]
    public class ShearWallSectionType : SectionType, ISerializable, ICloneable
    {
        #region Attributes
        /// <summary>
        /// This is the inclusive range for every lamda setter: values above 1.0 or below 2/3 (about
        /// 0.667) are refused.
        /// </summary>
        private const double _lamda_up_limit = 1.0;
        private const double _lamda_low_limit = 2.0 / 3.0;
        
        private ShearWall_Reinforcements_Selector m_reinforcements_type;
        private ShearWall_Stirrups_Type m_stirrups_type;

        private double m_lamda;
        private double m_lamda_c1_hor;
        private double m_lamda_c1_ver;
        private double m_lamda_c2_hor;
        private double m_lamda_c2_ver;

        /// <summary>
        /// Shared by all five lamda setters, so it reflects only the most recent set attempt; it
        /// starts true.
        /// </summary>
        private bool m_value_accepted = true;

        /// <summary>
        /// These are created by CreateFieldsWithUndo and must exist before any thickness property
        /// is read or written, or a NullReferenceException follows.
        /// </summary>
        private FieldWithUndo web_thickness;
        private FieldWithUndo left_column_thickness;
        private FieldWithUndo right_column_thickness;
        #endregion

        #region Constructors
        public ShearWallSectionType(string sid, double thickness, CommandHandler handler, FactoryBase factory)
            : base(sid, handler, factory)
        {
            CreateFieldsWithUndo();
            // Thickness writes the same value to the web and both columns.
            Thickness = thickness;
            _setReinforcementsDefaults();
        }

        /// <summary>
        /// The defaults are layout SWRS_1, single stirrups and every lamda at 1.0, the top of the
        /// accepted range. Deserialization also uses them for streams older than 2.0.
        /// </summary>
        private void _setReinforcementsDefaults()
        {
            m_reinforcements_type = ShearWall_Reinforcements_Selector.SWRS_1;
            m_stirrups_type = ShearWall_Stirrups_Type.Single;
            m_lamda = 1.0;
            m_lamda_c1_hor = 1.0;
            m_lamda_c1_ver = 1.0;
            m_lamda_c2_hor = 1.0;
            m_lamda_c2_ver = 1.0;
        }

        /// <summary>
        /// True only for SWRS_3 and SWRS_4; any other layout gives false.
        /// </summary>
        public bool NeedsLamda
        {
            get
            {
                return (m_reinforcements_type == ShearWall_Reinforcements_Selector.SWRS_3 ||
                    m_reinforcements_type == ShearWall_Reinforcements_Selector.SWRS_4);
            }
        }

        /// <summary>
        /// True only for SWRS_7, although the four column factors are stored for every layout.
        /// </summary>
        public bool NeedsLamda_C12
        {
            get
            {
                return m_reinforcements_type == ShearWall_Reinforcements_Selector.SWRS_7; 
            }
        }

        public ShearWall_Reinforcements_Selector Reinforcements_type
        {
            get { return m_reinforcements_type; }
            set { m_reinforcements_type = value; }
        }

        public ShearWall_Stirrups_Type Stirrups_type
        {
            get { return m_stirrups_type; }
            set { m_stirrups_type = value; }
        }

        /// <summary>
        /// Guarda las restricciones que se tienen que imponer a los 
        /// valores de las variables.
        /// </summary>
        public bool Value_accepted
        {
            get { return m_value_accepted; }
            set { m_value_accepted = value; }
        }

        /// <summary>
        /// A rejected value leaves the previous one in place and sets Value_accepted false. For
        /// example, 0.5 and 1.2 are refused, while 0.8 is stored and sets Value_accepted true. The
        /// bounds are inclusive, so exactly 2/3 and 1.0 pass.
        /// </summary>
        public double Lamda
        {
            get { return m_lamda; }
            set
            {
                m_value_accepted = false;
                if (value > _lamda_up_limit)
                    return;
                if (value < _lamda_low_limit)
                    return;
                m_value_accepted = true;
                m_lamda = value;
            }
        }

        /// <summary>
        /// The four column factors apply the same range check and share the same acceptance flag as
        /// Lamda.
        /// </summary>
        public double Lamda_c1_hor
        {
            get { return m_lamda_c1_hor; }

            set
            {
                m_value_accepted = false;
                if (value > _lamda_up_limit)
                    return;
                if (value < _lamda_low_limit)
                    return;
                m_value_accepted = true;
                m_lamda_c1_hor = value;
            }
        }

        public double Lamda_c1_ver
        {
            get { return m_lamda_c1_ver; }

            set
            {
                m_value_accepted = false;
                if (value > _lamda_up_limit)
                    return;
                if (value < _lamda_low_limit)
                    return;
                m_value_accepted = true;
                m_lamda_c1_ver = value;
            }
        }

        public double Lamda_c2_hor
        {
            get { return m_lamda_c2_hor; }

            set
            {
                m_value_accepted = false;
                if (value > _lamda_up_limit)
                    return;
                if (value < _lamda_low_limit)
                    return;
                m_value_accepted = true;
                m_lamda_c2_hor = value;
            }
        }

        public double Lamda_c2_ver
        {
            get { return m_lamda_c2_ver; }

            set
            {
                m_value_accepted = false;
                if (value > _lamda_up_limit)
                    return;
                if (value < _lamda_low_limit)
                    return;
                m_value_accepted = true;
                m_lamda_c2_ver = value;
            }
        }

        /// <summary>
        /// Reads only the web thickness but writes all three, so after setting 0.3 the web and both
        /// columns are 0.3, even if the columns differed before.
        /// </summary>
        public double Thickness
        {
            get { return (double)web_thickness.Value; }
            set
            {
                web_thickness.Value = value;
                left_column_thickness.Value = value;
                right_column_thickness.Value = value;
            }
        }

        private void CreateFieldsWithUndo()
        {
            web_thickness = new FieldWithUndo(this);
            left_column_thickness = new FieldWithUndo(this);
            right_column_thickness = new FieldWithUndo(this);            
        }
        public double Web_Thickness
        {
            get { return (double)web_thickness.Value; }
            set { web_thickness.Value = value; }
        }
        public double Left_column_thickness
        {
            get { return (double)left_column_thickness.Value; }
            set { left_column_thickness.Value = value; }
        }
        public double Right_column_thickness
        {
            get { return (double)right_column_thickness.Value; }
            set { right_column_thickness.Value = value; }
        }
        /// <summary>
        /// Lets the column thicknesses differ from the web. The fields are created before the three
        /// setters run, and the reinforcement defaults are applied last.
        /// </summary>
        public ShearWallSectionType(string sid, double web_thickness, 
            double left_column_thickness, double right_column_thickness,
            CommandHandler handler, FactoryBase factory)
            : base(sid, handler, factory)
        {
            CreateFieldsWithUndo();
            Web_Thickness = web_thickness;
            Left_column_thickness = left_column_thickness;
            Right_column_thickness = right_column_thickness;
            _setReinforcementsDefaults();
        }

        /// <summary>
        /// Passes null for both the handler and the factory.
        /// </summary>
        public ShearWallSectionType(string sid, double thickness):this(sid, thickness, null, null)
        {}

        /// <summary>
        /// Chains to the four-thickness constructor with the source's ID, handler and factory, then
        /// copies the reinforcement settings through the public setters. Each lamda passes the
        /// range check again, so a source value outside 2/3 to 1 is not copied and the default 1.0
        /// stays; deserialization can produce such values because it writes the fields directly.
        /// Value_accepted ends up reflecting Lamda_c2_ver, the last one set.
        /// </summary>
        public ShearWallSectionType(ShearWallSectionType inType)
            : this(inType.ID, inType.Web_Thickness,inType.Left_column_thickness, 
            inType.Right_column_thickness, inType.r_Handler, inType.r_Factory)
        {
            Stirrups_type = inType.Stirrups_type;
            Reinforcements_type = inType.Reinforcements_type;
            Lamda = inType.Lamda;
            Lamda_c1_hor = inType.Lamda_c1_hor;
            Lamda_c2_hor = inType.Lamda_c2_hor;
            Lamda_c1_ver = inType.Lamda_c1_ver;
            Lamda_c2_ver = inType.Lamda_c2_ver;
        }
        #endregion Constructors

        #region Overrides of ICloneable
        public override object Clone()
        {
            return new ShearWallSectionType(this);
        }

        #endregion Overrides of ICloneable

        #region Override equals and ==
        /// <summary>
        /// object.Equals returns true for the same reference or for two nulls, false when only one
        /// side is null, and otherwise calls the Equals override below.
        /// </summary>
        public static bool operator ==(ShearWallSectionType c1, ShearWallSectionType c2)
        {
            return object.Equals(c1, c2);
        }

        public static bool operator !=(ShearWallSectionType c1, ShearWallSectionType c2)
        {
            return !object.Equals(c1, c2);
        }

        /// <summary>
        /// Requires base equality first, then compares the three thicknesses, both selectors and
        /// all five lamdas with exact double comparison. A null argument or one of any other type
        /// gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ShearWallSectionType)
            {
                bool isEqual = base.Equals(obj);
                if (!isEqual)
                    return false;
                ShearWallSectionType temp = obj as ShearWallSectionType;
                if (temp.Web_Thickness != this.Web_Thickness)
                    return false;
                if (temp.Left_column_thickness != this.Left_column_thickness)
                    return false;
                if (temp.Right_column_thickness != this.Right_column_thickness)
                    return false;
                if (temp.Reinforcements_type != this.Reinforcements_type)
                    return false;
                if (temp.Stirrups_type != this.Stirrups_type)
                    return false;
                if (temp.Lamda_c1_hor != this.Lamda_c1_hor)
                    return false;
                if (temp.Lamda_c1_ver != this.Lamda_c1_ver)
                    return false;
                if (temp.Lamda_c2_hor != this.Lamda_c2_hor)
                    return false;
                if (temp.Lamda_c2_ver != this.Lamda_c2_ver)
                    return false;
                if (temp.Lamda != this.Lamda)
                    return false;                
                return true;
            }
            return false;
        }

        #endregion Override equals and ==

        /// <summary>
        /// Compares only the three thicknesses and does not call base.Equals, so two sections with
        /// different IDs or reinforcement settings can still be dimensionally equal.
        /// </summary>
        public override bool DimEquals(object ob)
        {
            if (ob is ShearWallSectionType)
            {
                ShearWallSectionType temp = ob as ShearWallSectionType;
                if (temp.Web_Thickness != this.Web_Thickness)
                    return false;
                if (temp.Left_column_thickness != this.Left_column_thickness)
                    return false;
                if (temp.Right_column_thickness != this.Right_column_thickness)
                    return false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Does nothing for an argument of any other type. The ID is not copied, and the lamdas go
        /// through the range-checked setters, so source values outside the range leave this
        /// object's values unchanged.
        /// </summary>
        public override void CopyFrom(object ob)
        {
            if (ob is ShearWallSectionType)
            {
                ShearWallSectionType temp = ob as ShearWallSectionType;
                this.Web_Thickness = temp.Web_Thickness;
                this.Left_column_thickness = temp.Left_column_thickness;
                this.Right_column_thickness = temp.Right_column_thickness;
                this.Stirrups_type = temp.Stirrups_type;
                this.Reinforcements_type = temp.Reinforcements_type;
                this.Lamda = temp.Lamda;
                this.Lamda_c1_hor = temp.Lamda_c1_hor;
                this.Lamda_c2_hor = temp.Lamda_c2_hor;
                this.Lamda_c1_ver = temp.Lamda_c1_ver;
                this.Lamda_c2_ver = temp.Lamda_c2_ver;
            }
        }

        #region Serializable
        /// <summary>
        /// A stream whose version string compares greater than 2.0 is rejected with an exception.
        /// An equal version restores every field, while a lower one restores only the thicknesses
        /// and resets the reinforcement data to defaults. This is a string comparison, so "1.0"
        /// counts as older than "2.0".
        /// </summary>
        protected ShearWallSectionType(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            string version = info.GetString("ShearWallSectionVersion");
            if (String.Compare(version,"2.0") > 0)
                throw new Exception("Invalid file version!");
            // The fields must be created before values are stored in them; the lamdas read below
            // bypass the setters and are not range-checked.
            CreateFieldsWithUndo();
            web_thickness.Value = info.GetDouble("web_thickness");
            left_column_thickness.Value = info.GetDouble("left_column_thickness");
            right_column_thickness.Value = info.GetDouble("right_column_thickness");            
            
            if (String.Compare(version, "2.0") < 0)
            {
                _setReinforcementsDefaults();
                return;
            }
            m_lamda = info.GetDouble("m_lamda");
            m_lamda_c1_hor = info.GetDouble("m_lamda_c1_hor");
            m_lamda_c1_ver = info.GetDouble("m_lamda_c1_ver");
            m_lamda_c2_hor = info.GetDouble("m_lamda_c2_hor");
            m_lamda_c2_ver = info.GetDouble("m_lamda_c2_ver");
            m_reinforcements_type = (ShearWall_Reinforcements_Selector)info.GetValue("m_reinforcements_type",
                                                                                    typeof (ShearWall_Reinforcements_Selector));
            m_stirrups_type =
                (ShearWall_Stirrups_Type) info.GetValue("m_stirrups_type", typeof (ShearWall_Stirrups_Type));
        }

        /// <summary>
        /// Writes every value that the 2.0 branch of the serialization constructor reads, under the
        /// same keys; renaming a key here but not there makes loading throw.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ShearWallSectionVersion", "2.0");
            info.AddValue("web_thickness", web_thickness.Value);
            info.AddValue("left_column_thickness", left_column_thickness.Value);
            info.AddValue("right_column_thickness", right_column_thickness.Value);
            info.AddValue("m_lamda", m_lamda);
            info.AddValue("m_lamda_c1_hor", m_lamda_c1_hor);
            info.AddValue("m_lamda_c1_ver", m_lamda_c1_ver);
            info.AddValue("m_lamda_c2_hor", m_lamda_c2_hor);
            info.AddValue("m_lamda_c2_ver", m_lamda_c2_ver);
            info.AddValue("m_reinforcements_type", m_reinforcements_type);
            info.AddValue("m_stirrups_type", m_stirrups_type);
        }
        #endregion
    }
}
