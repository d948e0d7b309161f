/*
 * Models a steel I-section whose dimensions and section values (second moments of area, plastic
 * modulus and others) are loaded as a set, with every stored value wrapped in a FieldWithUndo.
 * SetSectionProperties writes the values directly, while SetSectionPropertiesWithUndo writes them
 * through SetNewValue. Either path rebuilds the twelve-point steel outline and the width from the
 * plate dimensions. Construction, copying and deserialization each must call CreateFieldsWithUndo
 * before touching any of this class's fields. GetObjectData writes format version 1.2, and the
 * deserializing constructor also accepts versions 1.0 and 1.1.
 */
using System;
using System.Text;
using System.Drawing.Imaging;


using System.Runtime.Serialization;

using Global_Classes;
using EC4;

namespace EC4_Beam
{
    namespace Construction_Data_Structure
    {
        namespace Section
        {
            [Serializable]
            public class SectionProfileFromDB : SectionProfileBase, ICloneable, ISerializable, IUndoable
            {
                #region Fields
                /// <summary>
                /// Each of the nine wrappers is null until CreateFieldsWithUndo runs, so every
                /// constructor calls it before any property is read or written.
                /// </summary>
                FieldWithUndo m_Type;
                FieldWithUndo m_Category;
                FieldWithUndo m_I_y;
                FieldWithUndo m_I_z;
                FieldWithUndo m_CentreOfGravity;
                FieldWithUndo m_H_Pure;
                FieldWithUndo m_W_pl_y;
                FieldWithUndo m_r;
                FieldWithUndo m_I_t;
                #endregion

                #region Properties
                public string Type { get { return (string)m_Type.Value; } set { m_Type.Value = value; } }
                public string Category { get { return (string)m_Category.Value; } set { m_Category.Value = value; } }
                /// <summary>
                /// The numeric getters are read-only and cast Value to double, so every value
                /// stored in these wrappers must be a double; they change only through the two
                /// SetSectionProperties methods or deserialization.
                /// </summary>
                public double I_y { get { return (double)m_I_y.Value; } }
                public double I_z { get { return (double)m_I_z.Value; } }
                public double CentreOfGravity { get { return (double)m_CentreOfGravity.Value; } }
                public double H_Pure { get { return (double)m_H_Pure.Value; } }
                public double W_pl_y { get { return (double)m_W_pl_y.Value; } }
                public double r { get { return (double)m_r.Value; } }
                public double I_t { get { return (double)m_I_t.Value; } }
                #endregion

                #region Constructors

                /// <summary>
                /// Builds a default profile: each numeric value starts at zero, and the outline is
                /// computed from whatever dimensions the base constructor left.
                /// </summary>
                public SectionProfileFromDB(CommandHandler handler, FactoryBase factory)
                    : base(handler, factory)
                {
                    // Must come first, because the assignments below go through these wrappers.
                    CreateFieldsWithUndo();

                    // Default property initialization
                    
                    this.m_Type.Value = "IPE";
                    this.m_Category.Value = "80";

                    // Written as 0d, not 0, so that the double casts in the getters hold.
                    this.m_I_y.Value = 0d;
                    this.m_I_z.Value = 0d;
                    this.m_CentreOfGravity.Value = 0d;
                    this.m_H_Pure.Value = 0d;
                    this.m_W_pl_y.Value = 0d;
                    this.m_r.Value = 0d;
                    this.m_I_t.Value = 0d;

                    // Runs last, so that the outline reflects the dimensions the base holds once
                    // all fields exist.
                    this.CalculateSteelPoints();
                }

                /// <summary>
                /// Copy constructor: the source is handed to the base constructor for the shared
                /// dimensions, and the nine values of this class are then copied one by one into
                /// freshly created wrappers.
                /// </summary>
                public SectionProfileFromDB(SectionProfileFromDB inProf)
                    : base(inProf)
                {
                    // Creates new wrappers owned by this copy rather than sharing the source's, so
                    // edits to the copy stay separate from the source.
                    CreateFieldsWithUndo();

                    // Copy profile
                    this.m_Type.Value = inProf.m_Type.Value;
                    this.m_Category.Value = inProf.m_Category.Value;

                    this.m_I_y.Value = inProf.m_I_y.Value;
                    this.m_I_z.Value = inProf.m_I_z.Value;
                    this.m_CentreOfGravity.Value = inProf.m_CentreOfGravity.Value;
                    this.m_H_Pure.Value = inProf.m_H_Pure.Value;
                    this.m_W_pl_y.Value = inProf.m_W_pl_y.Value;
                    this.m_r.Value = inProf.m_r.Value;
                    this.m_I_t.Value = inProf.m_I_t.Value;
                }
                #endregion

                #region Fields Methods

                /// <summary>
                /// Gives each value its own FieldWithUndo with this object as owner, replacing any
                /// wrapper already held.
                /// </summary>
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

                #region Methods

                /// <summary>
                /// Stores a full set of section values without recording undo steps. The single
                /// width b fills both flanges and tf fills both flange thicknesses, so the outline
                /// comes out symmetric.
                /// </summary>
                public void SetSectionProperties( 
                    double H, double b, double tf, double tw, 
                    string type, string category, 
                    double A, double I_y, double I_z, double H_Pure, double W_pl_y, double r, double I_t )
                {
                    m_H.Value = H;
                    m_bu.Value = b; //IPE profiles have only equal b
                    m_bl.Value = b;
                    m_tu.Value = tf;
                    m_tl.Value = tf;
                    m_tw.Value = tw;

                    m_H_Pure.Value = H_Pure;
                    m_W_pl_y.Value = W_pl_y;

                    m_Type.Value = type;
                    m_Category.Value = category;
                    // Called after H, b, tf and tw are stored, because the outline is built from
                    // them; calling it earlier would use the old dimensions.
                    this.CalculateSteelPoints();

                    // The area is taken as given rather than computed from the plates.
                    this.m_Area.Value = A;
                    
                    this.m_I_y.Value = I_y;
                    this.m_I_z.Value = I_z;
                    this.m_r.Value = r;
                    this.m_I_t.Value = I_t;

                    //Approximated values for IPE profiles - taken from the Steel Tables
                    this.m_CentreOfGravity.Value = H/2;
                }


                /// <summary>
                /// Same steps and order as SetSectionProperties, but each write goes through
                /// SetNewValue, including the outline rebuild via CalculateSteelPointsWithUndo.
                /// </summary>
                public void SetSectionPropertiesWithUndo(
                    double H, double b, double tf, double tw,
                    string type, string category,
                    double A, double I_y, double I_z, double H_Pure, double W_pl_y, double r, double I_t)
                {
                    m_H.SetNewValue(H);
                    m_bu.SetNewValue(b); //IPE profiles have only equal b
                    m_bl.SetNewValue(b);
                    m_tu.SetNewValue(tf);
                    m_tl.SetNewValue(tf);
                    m_tw.SetNewValue(tw);

                    m_H_Pure.SetNewValue(H_Pure);
                    m_W_pl_y.SetNewValue(W_pl_y);

                    m_Type.SetNewValue(type);
                    m_Category.SetNewValue(category);
                    this.CalculateSteelPointsWithUndo();

                    this.m_Area.SetNewValue(A);

                    this.m_I_y.SetNewValue(I_y);
                    this.m_I_z.SetNewValue(I_z);
                    this.m_r.SetNewValue(r);
                    this.m_I_t.SetNewValue(I_t);

                    //Approximated values for IPE profiles - taken from the Steel Tables
                    this.m_CentreOfGravity.SetNewValue(H / 2);
                }
                #endregion

                #region Calculation of SteelPoints
                /// <summary>
                /// Builds the outline as twelve (y, z) corners. Subtracting tempHeight = H/2 puts
                /// the top edge at z = 0 and the bottom at z = -H. For H = 200, tu = tl = 10: top
                /// 0, underside of the top flange -10, top of the bottom flange -190, bottom -200.
                /// </summary>
                protected override void CalculateSteelPoints()
                {
                    double tempHeight = this.H / 2;
                    //--------------------------------------------------------
                    // Starts from left top corner, going clockwise

                    FieldWithUndo tempSSect = this.m_SSect;
                    tempSSect.Value = new double[,]
			        {
                        {-bu/2, H/2-tempHeight}, //y, z
                        {bu/2,  H/2-tempHeight}, 
                        {bu/2,  H/2-tu-tempHeight},
                        {tw/2,  H/2-tu-tempHeight},
                        {tw/2,  -(H/2-tl)-tempHeight},
                        {bl/2,  -(H/2-tl)-tempHeight},
                        {bl/2,  -H/2-tempHeight},
                        {-bl/2, -H/2-tempHeight},
                        {-bl/2, -(H/2-tl)-tempHeight},
                        {-tw/2, -(H/2-tl)-tempHeight},
                        {-tw/2, H/2-tu-tempHeight},
                        {-bu/2, H/2-tu-tempHeight}
                    };

                    // The width is the wider flange; here bu and bl are both b, so it equals b.
                    this.m_Width.Value = Math.Max(bu, bl);
                }

                /// <summary>
                /// Same outline as CalculateSteelPoints, but the outline and width are written
                /// through SetNewValue.
                /// </summary>
                protected override void CalculateSteelPointsWithUndo()
                {
                    double tempHeight = this.H / 2;
                    //--------------------------------------------------------
                    // Starts from left top corner, going clockwise

                    FieldWithUndo tempSSect = this.m_SSect;
                    tempSSect.SetNewValue(new double[,]
			        {
                        {-bu/2, H/2-tempHeight}, //y, z
                        {bu/2,  H/2-tempHeight}, 
                        {bu/2,  H/2-tu-tempHeight},
                        {tw/2,  H/2-tu-tempHeight},
                        {tw/2,  -(H/2-tl)-tempHeight},
                        {bl/2,  -(H/2-tl)-tempHeight},
                        {bl/2,  -H/2-tempHeight},
                        {-bl/2, -H/2-tempHeight},
                        {-bl/2, -(H/2-tl)-tempHeight},
                        {-tw/2, -(H/2-tl)-tempHeight},
                        {-tw/2, H/2-tu-tempHeight},
                        {-bu/2, H/2-tu-tempHeight}
                    });

                    this.m_Width.SetNewValue(Math.Max(bu, bl));
                }

                #endregion

                #region ICloneable Members

                /// <summary>
                /// Returns a new profile built by the copy constructor.
                /// </summary>
                public override object Clone()
                {
                    return new SectionProfileFromDB(this);
                }

                #endregion


                #region Serialization
                /// <summary>
                /// Reads a stream written by GetObjectData. The saved version string picks which
                /// entries exist, and any version above 1.2 is rejected.
                /// </summary>
                protected SectionProfileFromDB(SerializationInfo info, StreamingContext context)
                    : base(info, context)
                {
                    string Version = info.GetString("SectionProfileFromDBVersion");
                    if (Version.CompareTo("1.2") > 0)
                    {
                        throw new Exception("Invalid file version!");
                    }
                    else
                    {
                        //Version differences

                        CreateFieldsWithUndo();

                        // Only version 1.2 streams hold m_r and m_I_t; older ones get zero.
                        if (Version.CompareTo("1.2") >= 0)
                        {
                            this.m_r.Value = info.GetDouble("m_r");
                            this.m_I_t.Value = info.GetDouble("m_I_t");
                        }
                        else
                        {
                            this.m_r.Value = 0d;
                            this.m_I_t.Value = 0d;
                        }

                        // Version 1.1 and later use the current entry names. Version 1.0 stored a
                        // single m_Inertia, which becomes I_y, with I_z set to zero. A version
                        // below 1.0 reads none of these entries.
                        if (Version.CompareTo("1.1") >= 0)
                        {
                            this.m_Type.Value = info.GetString("m_Type");
                            this.m_Category.Value = info.GetString("m_Category");

                            this.m_I_y.Value = info.GetDouble("m_I_y");
                            this.m_I_z.Value = info.GetDouble("m_I_z");
                            this.m_CentreOfGravity.Value = info.GetDouble("m_CentreOfGravity");
                            this.m_H_Pure.Value = info.GetDouble("m_H_Pure");
                            this.m_W_pl_y.Value = info.GetDouble("m_W_pl_y");
                        }
                        else if (Version.CompareTo("1.0") >= 0)
                        {
                            this.m_Type.Value = info.GetString("m_Type");
                            this.m_Category.Value = info.GetString("m_Category");

                            this.m_I_y.Value = info.GetDouble("m_Inertia");
                            this.m_I_z.Value = 0d;
                            this.m_CentreOfGravity.Value = info.GetDouble("m_CentreOfGravity");
                            this.m_H_Pure.Value = info.GetDouble("m_H_Pure");
                            this.m_W_pl_y.Value = info.GetDouble("m_W_pl_y");
                        }

                        // The outline is rebuilt from the restored dimensions instead of being
                        // read from the stream.
                        CalculateSteelPoints();
                    }
                }

                /// <summary>
                /// Writes version 1.2 and all nine values under the same names that the 1.2 branch
                /// of the deserializing constructor reads, after the base class has written its own
                /// data.
                /// </summary>
                public override void GetObjectData(SerializationInfo info, StreamingContext context)
                {
                    base.GetObjectData(info, context);

                    //Storing version number
                    info.AddValue("SectionProfileFromDBVersion", "1.2");
                    info.AddValue("m_Type", this.m_Type.Value);
                    info.AddValue("m_Category", this.m_Category.Value);

                    info.AddValue("m_I_y", this.m_I_y.Value);
                    info.AddValue("m_I_z", this.m_I_z.Value);
                    info.AddValue("m_CentreOfGravity", this.m_CentreOfGravity.Value);
                    info.AddValue("m_H_Pure", this.m_H_Pure.Value);
                    info.AddValue("m_W_pl_y", this.m_W_pl_y.Value);
                    info.AddValue("m_r", this.m_r.Value);
                    info.AddValue("m_I_t", this.m_I_t.Value);
                }
                #endregion
            }
        }
    }
}
