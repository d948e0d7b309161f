/*
 * Models a welded steel I-section built from six plate dimensions: height, upper and lower flange
 * widths and thicknesses, and web thickness. It computes the area as the sum of its three plates
 * and the steel outline from those dimensions. SetSectionProperties writes directly, while
 * SetSectionPropertiesWithUndo writes through SetNewValue. The class adds no fields of its own, so
 * copying and serialization pass almost entirely through the base class, and only a version tag
 * and an outline rebuild are added here.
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
            public class SectionProfileWelded : SectionProfileBase, ICloneable, ISerializable, IUndoable
            {
                #region Constructors

                /// <summary>
                /// Default profile: 180 high, two 100 by 10 flanges and a 10 thick web.
                /// </summary>
                public SectionProfileWelded(CommandHandler handler, FactoryBase factory)
                    : base(handler, factory)
                {
                    // Default property initialization
                    this.m_H.Value = 180d;
                    this.m_bu.Value = 100d;
                    this.m_bl.Value = 100d;
                    this.m_tu.Value = 10d;
                    this.m_tl.Value = 10d;
                    this.m_tw.Value = 10d;

                    // The default area is computed from the default plate sizes.
                    m_Area.Value = bu*tu + bl*tl + tw*(H-(tu+tl));
                    // Called only after the dimensions are assigned, because the outline is built
                    // from them.
                    this.CalculateSteelPoints();
                }

                /// <summary>
                /// All state lives in the base class, so the copy is done entirely by the base
                /// constructor.
                /// </summary>
                public SectionProfileWelded(SectionProfileWelded prof)
                    : base(prof)
                {
             
                }
                #endregion

                #region Methods

                /// <summary>
                /// Unlike the database-backed profile, the upper and lower flanges may differ, so
                /// the outline can be asymmetric.
                /// </summary>
                public void SetSectionProperties(double H, double bu, double bl, double tu, double tl, double tw)
                {
                    this.m_H.Value = H;
                    this.m_bu.Value = bu; 
                    this.m_bl.Value = bl;
                    this.m_tu.Value = tu;
                    this.m_tl.Value = tl;
                    this.m_tw.Value = tw;

                    // Flange areas plus the web between the flanges. For H = 300, bu = 200, tu =
                    // 15, bl = 150, tl = 12, tw = 8: 3000 + 1800 + 8 × 273 = 6984.
                    m_Area.Value = bu*tu + bl*tl + tw*(H-(tu+tl));

                    this.CalculateSteelPoints();
                }

                /// <summary>
                /// Same formula and order as SetSectionProperties, but every write goes through
                /// SetNewValue.
                /// </summary>
                public void SetSectionPropertiesWithUndo(double H, double bu, double bl, double tu, double tl, double tw)
                {
                    this.m_H.SetNewValue(H);
                    this.m_bu.SetNewValue(bu);
                    this.m_bl.SetNewValue(bl);
                    this.m_tu.SetNewValue(tu);
                    this.m_tl.SetNewValue(tl);
                    this.m_tw.SetNewValue(tw);

                    m_Area.SetNewValue(bu * tu + bl * tl + tw * (H - (tu + tl)));

                    this.CalculateSteelPointsWithUndo();
                }
                #endregion

                #region Calculation of SteelPoints
                /// <summary>
                /// Same twelve-corner outline with the top at z = 0 and the bottom at z = -H. With
                /// unequal flanges the corners differ left and right of the web by flange width
                /// only.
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

                    // For bu = 200 and bl = 150, the width is 200.
                    this.m_Width.Value = Math.Max(bu, bl);
                }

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

                public override object Clone()
                {
                    return new SectionProfileWelded(this);
                }

                #endregion

                #region Serialization
                /// <summary>
                /// Rejects any version above 1.0. The dimensions come from the base class, and the
                /// outline is recomputed from them.
                /// </summary>
                protected SectionProfileWelded(SerializationInfo info, StreamingContext context)
                    : base(info, context)
                {
                    string Version = info.GetString("SectionProfileWeldedVersion");
                    if (Version.CompareTo("1.0") > 0)
                    {
                        throw new Exception("Invalid file version!");
                    }
                    else
                    {
                        CalculateSteelPoints();
                    }
                }

                /// <summary>
                /// Adds only the version tag, since the class has no fields beyond those the base
                /// class writes.
                /// </summary>
                public override void GetObjectData(SerializationInfo info, StreamingContext context)
                {
                    base.GetObjectData(info, context);

                    //Storing version number
                    info.AddValue("SectionProfileWeldedVersion", "1.0");
                }
                #endregion
            }
        }
    }
}
