/*
 * Defines rectangular and round steel section profiles on top of SteelSectionProfileBase. Every
 * dimension and section constant lives in a FieldWithUndo owned by the profile, and each one is
 * written either directly through Value or through SetNewValue in the WithUndo methods. The
 * abstract bases hold the outline sizes: h, b and t for rectangles, and d and t for rounds. The
 * FromDB classes add a type string, a category string and caller-supplied constants. Their setters
 * write the dimensions first, then rebuild the corner array through CalculateSteelPoints or its
 * WithUndo twin, and only then write the remaining constants. Copy constructors, Clone and layered
 * serialization each handle only their own level and rely on the base for the rest.
 */
using System;
using System.Runtime.Serialization;
using Global_Classes;
using EC4_Column.Construction_Data_Structure.Section;

namespace EC4_Column.Construction_Data_Structure.Section
{
    #region RectangularSectionProfileBase
    /// <summary>
    /// Abstract layer that keeps the outer height, width and wall thickness. It exposes them as
    /// read-only properties, so only derived classes can change the protected fields.
    /// </summary>
    [Serializable]
    public abstract class Rectangular_SectionProfileBase : SteelSectionProfileBase, ICloneable, ISerializable, IUndoable
    {
        protected FieldWithUndo m_h;
        /// <summary>
        /// The getter unboxes the stored object to double, so the field must always hold a boxed
        /// double. A boxed int or a null value would throw here instead.
        /// </summary>
        public double h
        {
            get
            {
                return (double)m_h.Value;
            }
        }
        protected FieldWithUndo m_b;
        public double b
        { get { return (double)m_b.Value; } }
        protected FieldWithUndo m_t;
        public double t
        {
            get { return (double)m_t.Value; }
        }

        /// <summary>
        /// The base constructor runs first, then this level's fields are created and set. The
        /// literals are 0.0 rather than 0 because the getters unbox to double, and a boxed int
        /// cannot be unboxed as double.
        /// </summary>
        public Rectangular_SectionProfileBase(CommandHandler handler, FactoryBase factory)
            : base(handler, factory)
        {
            CreateFieldsWithUndo();
            m_h.Value = 0.0;
            m_b.Value = 0.0;
            m_t.Value = 0.0;
        }

        /// <summary>
        /// Creates new FieldWithUndo objects owned by the new profile and copies only their values.
        /// As a result, the copy and the source never share a field object.
        /// </summary>
        public Rectangular_SectionProfileBase(Rectangular_SectionProfileBase inProf)
            : base(inProf)
        {
            CreateFieldsWithUndo();

            m_h.Value = inProf.m_h.Value;
            m_b.Value = inProf.m_b.Value;
            m_t.Value = inProf.m_t.Value;
        }

        /// <summary>
        /// Private, so it is not overridden by the method of the same name in
        /// Rectangular_SectionProfileFromDB. Each level runs its own version and creates only its
        /// own fields.
        /// </summary>
        private void CreateFieldsWithUndo()
        {
            m_h = new FieldWithUndo(this);
            m_b = new FieldWithUndo(this);
            m_t = new FieldWithUndo(this);
        }
        #region Serialization

        /// <summary>
        /// Rejects version tags that sort after "1.0". The dimension read below runs only when the
        /// tag compares equal to "1.0", because anything greater has already thrown. A tag that
        /// sorts lower, such as "0.9", leaves the three new fields without loaded values.
        /// </summary>
        protected Rectangular_SectionProfileBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string ver = info.GetString("Rectangular_SectionProfileBaseVersion");
            if (string.Compare(ver, "1.0") > 0)
                throw new Exception("Invalid file version!");

            m_h = new FieldWithUndo(this);
            m_b = new FieldWithUndo(this);
            m_t = new FieldWithUndo(this);

            if (string.Compare(ver, "1.0") >= 0)
            {
                m_h.Value = info.GetDouble("m_h");
                m_b.Value = info.GetDouble("m_b");
                m_t.Value = info.GetDouble("m_t");
            }
        }

        /// <summary>
        /// Calls the base first so that its entries are added, then this level's version tag and
        /// values. The keys must match the ones read in the serialization constructor above.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Rectangular_SectionProfileBaseVersion", "1.0");
            info.AddValue("m_h", m_h.Value);
            info.AddValue("m_b", m_b.Value);
            info.AddValue("m_t", m_t.Value);
        }
        #endregion
    }
    #endregion

    #region Rectangular_SectionProfileFromDB
    /// <summary>
    /// Rectangular hollow section whose area, inertias, plastic modulus, radius and torsion
    /// constant come from the caller through SetSectionProperties. They are not computed from h, b
    /// and t; only the corner array and CentreOfGravity are derived here.
    /// </summary>
    [Serializable]
    public class Rectangular_SectionProfileFromDB : Rectangular_SectionProfileBase, ICloneable, ISerializable, IUndoable
    {
        #region Private fields
        private FieldWithUndo m_Type;
        private FieldWithUndo m_Category;
        private FieldWithUndo m_I_y; // Moment of inertia
        private FieldWithUndo m_I_z; // Moment of inertia
        /// <summary>
        /// Always set to half of the height passed to the setters, for example h = 100 gives 50.
        /// </summary>
        private FieldWithUndo m_CentreOfGravity; // centre of gravity from the edge (for symmetric shapes)
        private FieldWithUndo m_H_Pure; // H dimension
        private FieldWithUndo m_W_pl_y; // Plastic modulus about the y axis
        private FieldWithUndo m_r; // Raddi of gyration
        private FieldWithUndo m_I_t;
        #endregion


        #region Public interface
        /// <summary>
        /// The setter writes Value directly and does not call SetNewValue, unlike
        /// SetSectionPropertiesWithUndo.
        /// </summary>
        public string Type
        {
            get 
            {
                return (string)m_Type.Value;
            }
            set
            {
                m_Type.Value = value;
            }
        }

        public string Category
        {
            get 
            {
                return (string)m_Category.Value;
            }
            set
            {
                m_Category.Value = value;
            }
        }

        public double I_y
        {
            get 
            {
                return (double)m_I_y.Value;
            }
        }

        public double I_z
        {
            get 
            {
                return (double)m_I_z.Value;
            }
            
        }

        public double CentreOfGravity
        {
            get 
            {
                return (double)m_CentreOfGravity.Value;
            }
        }

        public double H_Pure
        {
            get 
            {
                return (double)m_H_Pure.Value;
            }
        }

        public double W_pl_y
        {
            get 
            {
                return (double)m_W_pl_y.Value;
            }
        }

        public double r
        {
            get 
            {
                return (double)m_r.Value;
            }
        }

        public double I_t
        {
            get 
            {
                return (double)m_I_t.Value;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Sets default type and category strings and zeroes all constants. It then builds the
        /// corner array from the inherited dimensions, which the base constructor has just set to
        /// 0.0, so every coordinate comes out as zero.
        /// </summary>
        public Rectangular_SectionProfileFromDB(CommandHandler handler, FactoryBase factory)
            : base(handler, factory)
        {
            CreateFieldsWithUndo();
            m_Type.Value = "RHS";
            m_Category.Value = "50x25x2.6";
            m_I_y.Value = 0.0;
            m_I_z.Value = 0.0;
            m_CentreOfGravity.Value = 0.0;
            m_H_Pure.Value = 0.0;
            m_W_pl_y.Value = 0.0;
            m_r.Value = 0.0;
            m_I_t.Value = 0.0;
            CalculateSteelPoints();
        }

        /// <summary>
        /// Copies the nine values of this level into newly created fields. The corner array is not
        /// recomputed here.
        /// </summary>
        public Rectangular_SectionProfileFromDB(Rectangular_SectionProfileFromDB inProf)
            : base(inProf)
        {
            CreateFieldsWithUndo();
            m_Type.Value = inProf.m_Type.Value;
            m_Category.Value = inProf.m_Category.Value;
            m_I_y.Value = inProf.m_I_y.Value;
            m_I_z.Value = inProf.m_I_z.Value;
            m_CentreOfGravity.Value = inProf.m_CentreOfGravity.Value;
            m_H_Pure.Value = inProf.m_H_Pure.Value;
            m_W_pl_y.Value = inProf.m_W_pl_y.Value;
            m_r.Value = inProf.m_r.Value;
            m_I_t.Value = inProf.m_I_t.Value;
        }
        private void CreateFieldsWithUndo()
        {
            m_Type = new FieldWithUndo(this);
            m_Category = new FieldWithUndo(this);
            m_I_y = new FieldWithUndo(this);
            m_I_z = new FieldWithUndo(this);
            m_CentreOfGravity = new FieldWithUndo(this);
            m_H_Pure = new FieldWithUndo(this);
            m_W_pl_y = new FieldWithUndo(this);
            m_r = new FieldWithUndo(this);
            m_I_t = new FieldWithUndo(this);
        }
        #endregion

        #region Public methods

        /// <summary>
        /// This is a public method to set section properties without undo
        /// </summary>
        public void SetSectionProperties(double h, double b, double t, string type, string category, double A,
            double I_y, double I_z, double H_Pure, double W_pl_y, double r, double I_t)
        {
            // The dimensions must be written before CalculateSteelPoints, because that method
            // reads h, b and t through the getters. If the calculation moved above these lines,
            // the corners would be built from the old size. Area and the other constants come
            // after it and do not affect the corners. Inside this method h names the parameter, so
            // CentreOfGravity uses the value passed in.
            m_h.Value = h;
            m_b.Value = b;
            m_t.Value = t;
            m_H_Pure.Value = H_Pure;
            m_W_pl_y.Value = W_pl_y;

            m_Type.Value = type;
            m_Category.Value = category;

            CalculateSteelPoints();

            m_Area.Value = A;
            m_I_y.Value = I_y;
            m_I_z.Value = I_z;
            m_r.Value = r;
            m_I_t.Value = I_t;
            m_CentreOfGravity.Value = h / 2.0;
        }

        public void SetSectionPropertiesWithUndo(double h, double b, double t, string type, string category, double A, 
            double I_y, double I_z, double H_Pure, double W_pl_y, double r, double I_t)
        {
            // Follows the same order as SetSectionProperties. CalculateSteelPointsWithUndo reads
            // b, t and h through the getters, so it depends on those getters returning the values
            // just passed to SetNewValue.
            m_h.SetNewValue(h);
            m_b.SetNewValue(b);
            m_t.SetNewValue(t);
            m_H_Pure.SetNewValue(H_Pure);
            m_W_pl_y.SetNewValue(W_pl_y);

            m_Type.SetNewValue(type);
            m_Category.SetNewValue(category);

            CalculateSteelPointsWithUndo();
            
            m_Area.SetNewValue(A);
            m_I_y.SetNewValue(I_y);
            m_I_z.SetNewValue(I_z);
            m_r.SetNewValue(r);
            m_I_t.SetNewValue(I_t);
            m_CentreOfGravity.SetNewValue(h / 2.0);
        }

        #endregion

        #region Protected methods
        /// <summary>
        /// This method is to update the position of section segments with no undo
        /// </summary>
        protected override void CalculateSteelPoints()
        {
            // Builds a 4×4 array for a section centred on the origin. Each row holds an outer
            // corner (±b/2, ±h/2) followed by the inner half-sizes with their signs, where the
            // inner width is b − 2t and the inner height is h − 2t. For example, b = 100, h = 60
            // and t = 5 give inner sizes 90 and 50, so row 0 is {-50, 30, -45, 25}. If 2t exceeds
            // b or h, the inner values change sign.
            double _b = b;
            double _b2 = b - 2.0 * t;
            double _h = h;
            double _h2 = h - 2.0 * t;

            // SS refers to the inherited m_SSect field. A new array is assigned on every call
            // rather than updating the old one in place.
            FieldWithUndo SS = m_SSect;

            SS.Value = new double[4, 4] {
                {-_b / 2.0,  _h / 2.0, -_b2 / 2.0,  _h2 / 2.0},
                { _b / 2.0,  _h / 2.0, -_b2 / 2.0, -_h2 / 2.0},
                { _b / 2.0, -_h / 2.0,  _b2 / 2.0, -_h2 / 2.0},
                {-_b / 2.0, -_h / 2.0,  _b2 / 2.0,  _h2 / 2.0}
            };
        }
        /// <summary>
        /// This method is to update the position of section segments with undo
        /// </summary>
        protected override void CalculateSteelPointsWithUndo()
        {
            // Must produce exactly the same array as CalculateSteelPoints; the only difference is
            // that it stores the array through SetNewValue. Any change to the geometry has to be
            // made in both methods.
            double _b = b;
            double _b2 = b - 2.0 * t;
            double _h = h;
            double _h2 = h - 2.0 * t;

            FieldWithUndo SS = m_SSect;

            SS.SetNewValue(new double[4, 4] {
                {-_b / 2.0,  _h / 2.0, -_b2 / 2.0,  _h2 / 2.0},
                { _b / 2.0,  _h / 2.0, -_b2 / 2.0, -_h2 / 2.0},
                { _b / 2.0, -_h / 2.0,  _b2 / 2.0, -_h2 / 2.0},
                {-_b / 2.0, -_h / 2.0,  _b2 / 2.0,  _h2 / 2.0}
            });
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Returns a separate profile through the copy constructor, so each level copies its own
        /// fields.
        /// </summary>
        public override object Clone()
        {
            return new Rectangular_SectionProfileFromDB(this);
        }

        #endregion

        #region Serialization
        #region Serialization
        /// <summary>
        /// The base serialization constructors run first and restore h, b and t. This is what lets
        /// the CalculateSteelPoints call at the end use the loaded dimensions. Version tags that
        /// sort after "1.0" throw.
        /// </summary>
        protected Rectangular_SectionProfileFromDB(
            SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string ver = info.GetString("Rectangular_SectionProfileFromDBVersion");
            if (string.Compare(ver, "1.0") > 0)
                throw new Exception("Invalid file version!");

            CreateFieldsWithUndo();
            m_r.Value = info.GetDouble("m_r");
            m_I_t.Value = info.GetDouble("m_I_t");

            m_Type.Value = info.GetString("m_Type");
            m_Category.Value = info.GetString("m_Category");
            m_I_y.Value = info.GetDouble("m_I_y");
            m_I_z.Value = info.GetDouble("m_I_z");
            m_CentreOfGravity.Value = info.GetDouble("m_CentreOfGravity");
            m_H_Pure.Value = info.GetDouble("m_H_Pure");
            m_W_pl_y.Value = info.GetDouble("m_W_pl_y");

            // The corner array is rebuilt from the restored dimensions instead of being read from
            // the stream, because GetObjectData does not write it at this level.
            CalculateSteelPoints();
        }

        /// <summary>
        /// Writes the base entries first, then this level's version tag and all nine values. Each
        /// key matches a read in the serialization constructor above.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Rectangular_SectionProfileFromDBVersion", "1.0");

            info.AddValue("m_Type", m_Type.Value);
            info.AddValue("m_Category", m_Category.Value);
            info.AddValue("m_I_y", m_I_y.Value);
            info.AddValue("m_I_z", m_I_z.Value);
            info.AddValue("m_CentreOfGravity", m_CentreOfGravity.Value);
            info.AddValue("m_H_Pure", m_H_Pure.Value);
            info.AddValue("m_W_pl_y", m_W_pl_y.Value);
            info.AddValue("m_r", m_r.Value);
            info.AddValue("m_I_t", m_I_t.Value);
        }
        #endregion
        #endregion
    }
    #endregion


    #region RoundSectionProfileBase
    /// <summary>
    /// Abstract layer for round hollow sections, keeping the outer diameter and wall thickness in
    /// protected fields behind read-only properties.
    /// </summary>
    [Serializable]
    public abstract class Round_SectionProfileBase : SteelSectionProfileBase, ICloneable, ISerializable, IUndoable
    {
        protected FieldWithUndo m_d;
        public double d
        {
            get
            {
                return (double)m_d.Value;
            }
        }
        protected FieldWithUndo m_t;
        public double t
        { get { return (double)m_t.Value; } }

        /// <summary>
        /// Both values start at 0.0 so that the double-unboxing getters work before any section is
        /// assigned.
        /// </summary>
        public Round_SectionProfileBase(CommandHandler handler, FactoryBase factory)
            : base(handler, factory)
        {
            CreateFieldsWithUndo();
            m_d.Value = 0.0;
            m_t.Value = 0.0;
        }

        /// <summary>
        /// Copies the values into fresh fields owned by the new object rather than sharing the
        /// source's fields.
        /// </summary>
        public Round_SectionProfileBase(Round_SectionProfileBase inProf)
            : base(inProf)
        {
            CreateFieldsWithUndo();

            m_d.Value = inProf.m_d.Value;
            m_t.Value = inProf.m_t.Value;
        }

        private void CreateFieldsWithUndo()
        {
            m_d = new FieldWithUndo(this);
            m_t = new FieldWithUndo(this);
        }
        #region Serialization

        /// <summary>
        /// Follows the same version rule as the rectangular base: only a tag equal to "1.0" loads d
        /// and t, and a higher tag throws.
        /// </summary>
        protected Round_SectionProfileBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string ver = info.GetString("Round_SectionProfileBaseVersion");
            if (string.Compare(ver, "1.0") > 0)
                throw new Exception("Invalid file version!");

            CreateFieldsWithUndo();

            if (string.Compare(ver, "1.0") >= 0)
            {
                m_d.Value = info.GetDouble("m_d");
                m_t.Value = info.GetDouble("m_t");
            }
        }

        /// <summary>
        /// Adds the base entries, then this level's version tag, then the diameter and thickness
        /// under the keys read by the constructor above.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Round_SectionProfileBaseVersion", "1.0");
            info.AddValue("m_d", m_d.Value);
            info.AddValue("m_t", m_t.Value);
        }
        #endregion
    }
    #endregion

    #region Round_SectionProfileFromDB
    /// <summary>
    /// Round hollow section whose constants come from the caller. CentreOfGravity is derived as
    /// half the diameter.
    /// </summary>
    [Serializable]
    public class Round_SectionProfileFromDB : Round_SectionProfileBase, ICloneable, ISerializable, IUndoable
    {
        #region Private fields
        private FieldWithUndo m_Type;
        private FieldWithUndo m_Category;
        private FieldWithUndo m_I_y; // Moment of inertia
        private FieldWithUndo m_I_z; // Moment of inertia
        private FieldWithUndo m_CentreOfGravity; // centre of gravity from the edge (for symmetric shapes)
        private FieldWithUndo m_H_Pure; // h dimension
        private FieldWithUndo m_W_pl_y; // Plastic modulus about the y axis
        private FieldWithUndo m_r; // Raddi of gyration
        private FieldWithUndo m_I_t;
        #endregion


        #region Public interface
        public string Type
        {
            get
            {
                return (string)m_Type.Value;
            }
            set
            {
                m_Type.Value = value;
            }
        }

        public string Category
        {
            get
            {
                return (string)m_Category.Value;
            }
            set
            {
                m_Category.Value = value;
            }
        }

        public double I_y
        {
            get
            {
                return (double)m_I_y.Value;
            }
        }

        public double I_z
        {
            get
            {
                return (double)m_I_z.Value;
            }

        }

        public double CentreOfGravity
        {
            get
            {
                return (double)m_CentreOfGravity.Value;
            }
        }

        public double H_Pure
        {
            get
            {
                return (double)m_H_Pure.Value;
            }
        }

        public double W_pl_y
        {
            get
            {
                return (double)m_W_pl_y.Value;
            }
        }

        public double r
        {
            get
            {
                return (double)m_r.Value;
            }
        }

        public double I_t
        {
            get
            {
                return (double)m_I_t.Value;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Uses the default type and category strings and zero constants. The diameter and
        /// thickness were set to 0.0 by the base constructor.
        /// </summary>
        public Round_SectionProfileFromDB(CommandHandler handler, FactoryBase factory)
            : base(handler, factory)
        {
            CreateFieldsWithUndo();
            m_Type.Value = "CHS";
            m_Category.Value = "21.3x2.3";
            m_I_y.Value = 0.0;
            m_I_z.Value = 0.0;
            m_CentreOfGravity.Value = 0.0;
            m_H_Pure.Value = 0.0;
            m_W_pl_y.Value = 0.0;
            m_r.Value = 0.0;
            m_I_t.Value = 0.0;
            CalculateSteelPoints();
        }

        /// <summary>
        /// Copies this level's nine values into new fields. The base constructor has already copied
        /// d and t.
        /// </summary>
        public Round_SectionProfileFromDB(Round_SectionProfileFromDB inProf)
            : base(inProf)
        {
            CreateFieldsWithUndo();
            m_Type.Value = inProf.m_Type.Value;
            m_Category.Value = inProf.m_Category.Value;
            m_I_y.Value = inProf.m_I_y.Value;
            m_I_z.Value = inProf.m_I_z.Value;
            m_CentreOfGravity.Value = inProf.m_CentreOfGravity.Value;
            m_H_Pure.Value = inProf.m_H_Pure.Value;
            m_W_pl_y.Value = inProf.m_W_pl_y.Value;
            m_r.Value = inProf.m_r.Value;
            m_I_t.Value = inProf.m_I_t.Value;
        }
        private void CreateFieldsWithUndo()
        {
            m_Type = new FieldWithUndo(this);
            m_Category = new FieldWithUndo(this);
            m_I_y = new FieldWithUndo(this);
            m_I_z = new FieldWithUndo(this);
            m_CentreOfGravity = new FieldWithUndo(this);
            m_H_Pure = new FieldWithUndo(this);
            m_W_pl_y = new FieldWithUndo(this);
            m_r = new FieldWithUndo(this);
            m_I_t = new FieldWithUndo(this);
        }
        #endregion

        #region Public methods

        /// <summary>
        /// This is a public method to set section properties without undo
        /// </summary>
        public void SetSectionProperties(double d, double t, string type, string category, double A,
            double I_y, double I_z, double H_Pure, double W_pl_y, double r, double I_t)
        {
            // The dimensions are written before CalculateSteelPoints, as in the rectangular
            // setter. CentreOfGravity uses the d parameter, so d = 200 gives 100.
            m_d.Value = d;
            m_t.Value = t;
            m_H_Pure.Value = H_Pure;
            m_W_pl_y.Value = W_pl_y;

            m_Type.Value = type;
            m_Category.Value = category;

            CalculateSteelPoints();

            m_Area.Value = A;
            m_I_y.Value = I_y;
            m_I_z.Value = I_z;
            m_r.Value = r;
            m_I_t.Value = I_t;
            m_CentreOfGravity.Value = d / 2.0;
        }

        public void SetSectionPropertiesWithUndo(double d, double t, string type, string category, double A,
            double I_y, double I_z, double H_Pure, double W_pl_y, double r, double I_t)
        {
            // The same sequence as SetSectionProperties, with every field written through
            // SetNewValue.
            m_d.SetNewValue(d);
            m_t.SetNewValue(t);
            m_H_Pure.SetNewValue(H_Pure);
            m_W_pl_y.SetNewValue(W_pl_y);

            m_Type.SetNewValue(type);
            m_Category.SetNewValue(category);

            CalculateSteelPointsWithUndo();

            m_Area.SetNewValue(A);
            m_I_y.SetNewValue(I_y);
            m_I_z.SetNewValue(I_z);
            m_r.SetNewValue(r);
            m_I_t.SetNewValue(I_t);
            m_CentreOfGravity.SetNewValue(d / 2.0);
        }

        #endregion

        #region Protected methods
        /// <summary>
        /// This method is to update the position of section segments with no undo
        /// </summary>
        protected override void CalculateSteelPoints()
        {
        }
        /// <summary>
        /// This method is to update the position of section segments with undo
        /// </summary>
        protected override void CalculateSteelPointsWithUndo()
        {
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Builds the copy through the copy constructor, so the new profile owns separate fields.
        /// </summary>
        public override object Clone()
        {
            return new Round_SectionProfileFromDB(this);
        }

        #endregion

        #region Serialization
        #region Serialization
        /// <summary>
        /// The base constructors restore d and t first. Then this level's fields are created and
        /// filled by key, and a version tag after "1.0" throws.
        /// </summary>
        protected Round_SectionProfileFromDB(
            SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string ver = info.GetString("Round_SectionProfileFromDBVersion");
            if (string.Compare(ver, "1.0") > 0)
                throw new Exception("Invalid file version!");

            CreateFieldsWithUndo();
            m_r.Value = info.GetDouble("m_r");
            m_I_t.Value = info.GetDouble("m_I_t");

            m_Type.Value = info.GetString("m_Type");
            m_Category.Value = info.GetString("m_Category");
            m_I_y.Value = info.GetDouble("m_I_y");
            m_I_z.Value = info.GetDouble("m_I_z");
            m_CentreOfGravity.Value = info.GetDouble("m_CentreOfGravity");
            m_H_Pure.Value = info.GetDouble("m_H_Pure");
            m_W_pl_y.Value = info.GetDouble("m_W_pl_y");

            CalculateSteelPoints();
        }

        /// <summary>
        /// Base entries first, then this level's version tag and values, using the same keys that
        /// the serialization constructor reads.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Round_SectionProfileFromDBVersion", "1.0");

            info.AddValue("m_Type", m_Type.Value);
            info.AddValue("m_Category", m_Category.Value);
            info.AddValue("m_I_y", m_I_y.Value);
            info.AddValue("m_I_z", m_I_z.Value);
            info.AddValue("m_CentreOfGravity", m_CentreOfGravity.Value);
            info.AddValue("m_H_Pure", m_H_Pure.Value);
            info.AddValue("m_W_pl_y", m_W_pl_y.Value);
            info.AddValue("m_r", m_r.Value);
            info.AddValue("m_I_t", m_I_t.Value);
        }
        #endregion
        #endregion
    }
    #endregion

}
