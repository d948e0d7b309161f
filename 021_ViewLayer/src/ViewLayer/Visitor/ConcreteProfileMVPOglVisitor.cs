/*
 * Turns concrete section profiles into 2D outline arrays for meshing. A Profile3D_TauRec goes to
 * generateRCSection, which writes the outer boundary into GeneratedDataOut and packs any holes
 * into one GeneratedDataIn array. A Profile3D_OttCircular goes to the inherited circle generator,
 * and this class supplies its own GenerateCircleMeshData_Helper arc generator. The for_beams flag,
 * fixed at construction, decides whether a hole with only one nonzero dimension becomes a triangle
 * or is dropped. Callers read the inherited arrays right after Accept, because the next visit
 * writes to the same fields.
 */
using System;
using System.Collections.Generic;
using BuildingBasicStructuralElements.Section.ProfileSections.Standard;
using GeomTransformations;
using BuildingMath;
using BuildingMath.Math;
using BuildingGeometry;
using BuildingProfiles3DSteel.visitor;
using BuildingProfiles3DSteel.Profiles3D;
using BuildingBasicStructuralElements.Section.ProfileSections.RFFoundation.TypeBase;
using BuildingProfiles3DSteel.Profiles3D.FRFoundation;
using BuildingProfiles3DSteel.Profiles3D.Concrete;

namespace ViewLayer.Visitor
{
    public class ConcreteProfileMVPOglVisitor : MVPOglProfileVisitor
    {
        /// <summary>
        /// When true, generateRCSection produces only rectangular holes, which need both dimensions
        /// nonzero; a hole with just one nonzero dimension is left out instead of being drawn as a
        /// triangle.
        /// </summary>
        private bool _for_beams;
        /// <summary>
        /// Angular resolution for the arc helper: the step is 360/_segments degrees, and the point
        /// count is capped at _segments before the outline is closed.
        /// </summary>
        private int _segments;
      
        public ConcreteProfileMVPOglVisitor(bool for_beams)
        {
             _segments = 20;
            _for_beams = for_beams;
        }
        #region Atomic-Shapes
        public override void Visit(Profile3D_TauRec hs)
        {
            generateRCSection(hs);
        }
        public override void Visit(Profile3D_OttCircular hs)
        {
             GenerateCircleMeshData();
        }
        #endregion
        #region Multi-Shapes
        #region Other
        /// <summary>
        /// Builds an arc from about 58.28 to 301.72 degrees in steps of 360/_segments (18 degrees
        /// for 20). It stops at the arc end or at _segments points, then repeats the first to close the outline.
        /// </summary>
        protected override List<Point3F> GenerateCircleMeshData_Helper(float cx, float cy, float r)
        {
            List<Point3F> listOut = new List<Point3F>();

            float deta = 360.0f/(float) _segments;
            // x = x0 + R*cos (θ) and y = y0 + R*sin (θ).
            int run = -1;
            // Converts degrees to radians; the loop variable and both limits are in radians, as
            // Math.Cos and Math.Sin expect.
            double temp = Math.PI / 180;
            float tetaStart = (float)(58.28f * temp);
            // Trace with 20 segments: teta runs 58.28, 76.28, up to 292.28 degrees, which is 14
            // values, and 310.28 passes the end. The limit is compared in float after repeated
            // float additions, so an end angle that falls exactly on a step may or may not be
            // included.
            for (float teta = tetaStart; teta <= (float)(301.72 * temp); teta += (float)(deta * temp))
            {
                float x = cx + r * (float) Math.Cos(teta);
                float y = cy + r * (float) Math.Sin(teta);
                float z = 0;
                run++;

                Point3F p3D = new Point3F(x, y, z);

                listOut.Add(p3D);

                // The cap is reached once _segments points exist; the first point is then appended
                // and the loop stops. With 20 segments the arc yields only 14 points, so this exit
                // is not taken.
                if (run == _segments-1)
                {
                    p3D = listOut[0];

                    listOut.Add(p3D);

                    break;
                }
            }

            // Closes the outline when the loop ended by angle; the default case gives 15 points,
            // the last equal to the first. On the cap path run equals _segments-1, so no second
            // closing point is added.
            if (run < _segments - 1)
                listOut.Add(listOut[0]);

            return listOut;
        }



        /// <summary>
        /// Builds the outer boundary and up to two holes, all centred on the origin with z = 0,
        /// then copies their x and y into the inherited Point2D arrays. Each polyline repeats its
        /// first point at the end. GeneratedDataIn is assigned only when at least one hole exists.
        /// </summary>
        protected virtual void generateRCSection(Profile3D_TauRec prof)
        {
            
            //--
            List<Point3F> list_to_add = new List<Point3F>();

            float Hw_temp = prof.Hw;
            float _Hw = Math.Max(Hw_temp, 0); //Solid rectangle

            float _Tw = prof.Tw;
            float _Bf = prof.Bf;

            float Htby2 = _Hw * 0.5f;

            float Twby2 = _Tw * 0.5f;
            float Bfby2 = _Bf * 0.5f;

            float z = 0;
            // The walk stays on x = ±Tw/2 and visits y = -Hw/2, -Bf/2, Bf/2 and Hw/2, giving nine
            // points with the closing one. When Bf is at most Hw, the ±Bf/2 points lie on the
            // straight sides, so the shape is a Tw by Hw rectangle. For example, Tw 300, Hw 500
            // and Bf 200 give corners (±150, ±250) with extra points at y = ±100.
            list_to_add.Add(new Point3F(-Twby2, -Htby2, z));
            list_to_add.Add(new Point3F(Twby2, -Htby2, z));
            list_to_add.Add(new Point3F(Twby2, -Bfby2, z));
            list_to_add.Add(new Point3F(Twby2, Bfby2, z));
            list_to_add.Add(new Point3F(Twby2, Htby2, z));
            list_to_add.Add(new Point3F(-Twby2, Htby2, z));
            list_to_add.Add(new Point3F(-Twby2, Bfby2, z));
            list_to_add.Add(new Point3F(-Twby2, -Bfby2, z));
            list_to_add.Add(new Point3F(-Twby2, -Htby2, z));

            #region [Hole-Desicion]
            //--
            //--
            float T_temp = prof.Hmin;
            // The first hole takes its height along y from Hmin and its width along x from Amin.
            // Negative values are clamped to 0, so they count as absent in the tests below.
            float T = Math.Max(0, T_temp);

            float B_temp = prof.Amin;
            float B = Math.Max(0, B_temp);

            List<Point3F> listOut_Hole1 = null;
            List<Point3F> listOut_Hole2 = null;

            // Both nonzero: a B by T rectangle centred on the origin. Exactly one nonzero with
            // _for_beams false: a triangle sized from the nonzero value. Otherwise, including both
            // zero, listOut_Hole1 stays null and there is no first hole.
            if (T!=0 && B!=0)
            {
                #region [ListCreation]
                //--Inner Rectangle
                float Tby2 = T * 0.5f;
                float Bby2 = B * 0.5f;

                listOut_Hole1 = new List<Point3F>();

                listOut_Hole1.Add(new Point3F(-Bby2, -Tby2, z));
                listOut_Hole1.Add(new Point3F(Bby2, -Tby2, z));
                listOut_Hole1.Add(new Point3F(Bby2, Tby2, z));
                listOut_Hole1.Add(new Point3F(-Bby2, Tby2, z));
                listOut_Hole1.Add(new Point3F(-Bby2, -Tby2, z));
                #endregion
            }
            else if (!_for_beams && B == 0 && T!=0)
            {
                #region [ListCreation]
                //--Inner Triangle
                float Bj3 = T * (float) Math.Sqrt(3) / 2;
                float Bj2 = 0.5f * T;

                listOut_Hole1  = new List<Point3F>();

                listOut_Hole1.Add(new Point3F(0, -Bj3, z));
                listOut_Hole1.Add(new Point3F(Bj3, Bj2, z));
                listOut_Hole1.Add(new Point3F(-Bj3, Bj2, z));
                listOut_Hole1.Add(new Point3F(0, -Bj3, z));
                #endregion
            }
            else if (!_for_beams && B != 0 && T == 0)
            {
                #region [ListCreation]
                //--Inner Triangle
                float Bj3 = B * (float)Math.Sqrt(3) / 2;
                float Bj2 = 0.5f * B;

                listOut_Hole1 = new List<Point3F>();

                listOut_Hole1.Add(new Point3F(0, -Bj3, z));
                listOut_Hole1.Add(new Point3F(Bj3, Bj2, z));
                listOut_Hole1.Add(new Point3F(-Bj3, Bj2, z));
                listOut_Hole1.Add(new Point3F(0, -Bj3, z));
                #endregion
            }

            //---------
            //--
            T_temp = prof.Htmin;
            T = Math.Max(0, T_temp);

            B_temp = prof.Atmin;
            B = Math.Max(0, B_temp);

            if (T != 0 && B != 0)
            {
                #region [ListCreation]
                //--Inner Rectangle
                float Tby2 = T * 0.5f;
                float Bby2 = B * 0.5f;

                listOut_Hole2 = new List<Point3F>();
                
                listOut_Hole2.Add(new Point3F(-Bby2, -Tby2, z));
                listOut_Hole2.Add(new Point3F(Bby2, -Tby2, z));
                listOut_Hole2.Add(new Point3F(Bby2, Tby2, z));
                listOut_Hole2.Add(new Point3F(-Bby2, Tby2, z));
                listOut_Hole2.Add(new Point3F(-Bby2, -Tby2, z));
                #endregion
            }
            else if (!_for_beams && B == 0 && T != 0)
            {
                #region [ListCreation]
                //--Inner Triangle
                float Bj3 = T * (float)Math.Sqrt(3) / 2;
                float Bj2 = 0.5f * T;

                listOut_Hole2 = new List<Point3F>();

                listOut_Hole2.Add(new Point3F(0, -Bj3, z));
                listOut_Hole2.Add(new Point3F(Bj3, Bj2, z));
                listOut_Hole2.Add(new Point3F(-Bj3, Bj2, z));
                listOut_Hole2.Add(new Point3F(0, -Bj3, z));
                #endregion
            }
            else if (!_for_beams && B != 0 && T == 0)
            {
                #region [ListCreation]
                //--Inner Triangle
                float Bj3 = B * (float)Math.Sqrt(3) / 2;
                float Bj2 = 0.5f * B;

                listOut_Hole2 = new List<Point3F>();

                listOut_Hole2.Add(new Point3F(0, -Bj3, z));
                listOut_Hole2.Add(new Point3F(Bj3, Bj2, z));
                listOut_Hole2.Add(new Point3F(-Bj3, Bj2, z));
                listOut_Hole2.Add(new Point3F(0, -Bj3, z));
                #endregion
            }
            //--
            //--
            #endregion

            //--
            try
            {
                GeneratedDataOut = new Point2D[list_to_add.Count];

                for (int i = 0, c = list_to_add.Count; i < c; i++)
                {
                    GeneratedDataOut[i].x = list_to_add[i].x;
                    GeneratedDataOut[i].y = list_to_add[i].y;
                }

                // Holes are packed into a single array, hole 1 first: two rectangles give 5 + 5 =
                // 10 points, and a rectangle plus a triangle gives 5 + 4 = 9. Each hole still ends
                // with its own first point.
                if (listOut_Hole1 != null)
                {
                    if (listOut_Hole2 != null)
                    {
                        GeneratedDataIn = new Point2D[listOut_Hole1.Count + listOut_Hole2.Count];

                        int run = 0;
                        for (int i = 0, c = listOut_Hole1.Count; i < c; i++)
                        {
                            GeneratedDataIn[run].x = listOut_Hole1[i].x;
                            GeneratedDataIn[run].y = listOut_Hole1[i].y;

                            run++;
                        }

                        for (int i = 0, c = listOut_Hole2.Count; i < c; i++)
                        {
                            GeneratedDataIn[run].x = listOut_Hole2[i].x;
                            GeneratedDataIn[run].y = listOut_Hole2[i].y;

                            run++;
                        }
                    }
                    else
                    {
                        GeneratedDataIn = new Point2D[listOut_Hole1.Count];

                        int run = 0;
                        for (int i = 0, c = listOut_Hole1.Count; i < c; i++)
                        {
                            GeneratedDataIn[run].x = listOut_Hole1[i].x;
                            GeneratedDataIn[run].y = listOut_Hole1[i].y;

                            run++;
                        }
                    }
                }
                else if (listOut_Hole2 !=null)
                {
                    GeneratedDataIn = new Point2D[ listOut_Hole2.Count];

                    int run = 0;
                    for (int i = 0, c = listOut_Hole2.Count; i < c; i++)
                    {
                        GeneratedDataIn[run].x = listOut_Hole2[i].x;
                        GeneratedDataIn[run].y = listOut_Hole2[i].y;

                        run++;
                    }
                }

                

            }
            catch (System.Exception e)
            {
                if (e.Message == e.Message)
                    return;
            }
        }
        
    #endregion
        #endregion
    }
}
