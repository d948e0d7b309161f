/*
 * Computes section properties of a concrete column joined to shear walls, treated as one combined
 * cross-section at the column's mid-height. The constructor runs the whole calculation once. It
 * collects the non-BASE walls whose area holds the column's mid-point and builds the column
 * rectangle plus one strip per wall, all with the mid-point as origin. It unions these shapes with
 * Clipper and hands the single resulting outline to the section solver. The getters then read the
 * stored values. An early exit before a successful solve leaves them at 0 and posts an error
 * message, except when no wall is found, which exits silently.
 */
using BuildingApp;
using BuildingStruct;
using System.Linq;
using System.Collections.Generic;
using BuildingApp.BuildingStruct.Section;
using BuildingGeometry;
using BuildingBasicStructuralElements;
using BuildingShell.Selection;
using BuildingKernel;
using BasicOperations;
using System;
using ClipperLib;
using BuildingMath.Math;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;
using BuildingStruct.Section;
using Tool_RandomSectionsInertials;

namespace BuildingShell.RunAnalysis.Analysis
{
    internal class UltraInertials_CC_Adapter
    {
        private Construction m_construction;
        private ConcreteColumn m_cc;
        private Node m_sNode;
        private Node m_eNode;
        /// <summary>
        /// All results start at 0 and stay so whenever Calculate returns early.
        /// </summary>
        private double m_beta = 0;
        private double m_Ax = 0;
        private double m_Ay = 0;
        private double m_Az = 0;
        private double m_Ix = 0;
        private double m_Iy = 0;
        private double m_Iz = 0;
        private double m_h = 0;

        /// <summary>
        /// Filled in Calculate before its first possible return, so GetNofWalls can read it once
        /// the constructor finishes.
        /// </summary>
        private List<ShearWall> m_wlist;

        /// <summary>
        /// The calculation happens here, so every getter reflects the nodes given at construction.
        /// </summary>
        public UltraInertials_CC_Adapter(Construction construction, ConcreteColumn element, Node sNode, Node eNode)
        {
            m_construction = construction;
            m_cc = element;
            m_sNode = sNode;
            m_eNode = eNode;

            Calculate();
        }


        internal double GetAngle()
        {
            return m_beta;
        }

        /// <summary>
        /// Ax, Ay and Az all hold the same total area of the union; an attribute not listed returns
        /// 0.
        /// </summary>
        internal double GetProfileAttribute(ProfileAttribute profileAttribute)
        {
            if (profileAttribute == ProfileAttribute.Ax)
                return m_Ax;

            if (profileAttribute == ProfileAttribute.Ay)
                return m_Ay;

            if (profileAttribute == ProfileAttribute.Az)
                return m_Az;

            if (profileAttribute == ProfileAttribute.Ix)
                return m_Ix;

            if (profileAttribute == ProfileAttribute.Iy)
                return m_Iy;

            if (profileAttribute == ProfileAttribute.Iz)
                return m_Iz;

            if (profileAttribute == ProfileAttribute.h)
                return m_h;

            return 0;
        }
        private void Calculate()
        {
            FilterManager flt = new FilterManager(m_construction.ActiveBuilding);

            // DATA
            Line tmpLine = new Line(m_sNode, m_eNode);
            // The mid-point of the start and end nodes fixes both the height used to find walls
            // and the origin of every polygon below.
            IPoint middlePoint = tmpLine.GetMiddle();

            // LINQ Extension method
            var walls = flt.GetWallsPassingFrom(middlePoint.Z, false, false);


            // Get all walls passing from the plane from this column
            var realWalls = from w in walls
                            where (w as ShearWall).Wall_type != PLACEMENT_TYPE.BASE &&
                                  (w as ShearWall).Area.containsPointClose(middlePoint)
                            select w as ShearWall;

            m_wlist = realWalls.ToList();

            // Strange things... Unsupported Column or bug in Args ??? (Dont care)
            if (m_wlist.Count == 0)
            {
                return;
            }

            List<Polygon> wpols = new List<Polygon>();
            // Start with the center polys...
            // Retrieve ORTH profile
            ConcreteProfileORTH xmax = ((ConcreteBeamSectionTypeBase)m_construction.Informer.GetSection(m_cc.Section_ID)).Profile as ConcreteProfileORTH;



            // Width spans the local y direction of the column rectangle and Height the x
            // direction.
            double bc = xmax.Width;

            double hc = xmax.Height;

            Polygon fin = new Polygon();
            // Example: Height 600 and Width 300 give corners (300,150), (300,-150), (-300,-150),
            // (-300,150), centred on the origin.
            Point p1 = new Point(hc / 2, bc / 2, 0);
            Point p2 = new Point(hc / 2, -bc / 2, 0);
            Point p3 = new Point(-hc / 2, -bc / 2, 0);
            Point p4 = new Point(-hc / 2, bc / 2, 0);

            BuildingMath.Math.Vector3D vt = new BuildingMath.Math.Vector3D(0, 0, m_cc.RotationAngle);
            // Each corner is turned about z by the column's RotationAngle so the rectangle follows
            // the column's orientation.
            p1.RotateToZero(vt);
            p2.RotateToZero(vt);
            p3.RotateToZero(vt);
            p4.RotateToZero(vt);

            fin.Add(p1);
            fin.Add(p2);
            fin.Add(p3);
            fin.Add(p4);

            wpols.Add(fin);

            // Now, other polygons
            foreach (ShearWall wall in m_wlist)
            {
                Line topLine = wall.GetTopLine() as Line;
                Line bottomLine = wall.GetBottomLine() as Line;

                // p_station belongs in wall's top line
                var segLine1 = new Line(topLine.SNode, bottomLine.SNode);
                var segLine2 = new Line(topLine.ENode, bottomLine.ENode);

                IPoint p_station = null;

                // See which segment contains the middle point.... The other one parallel
                if (segLine1.ContainsPointOpen(middlePoint))
                {
                    // Take the other's projection
                    p_station = segLine2.ProjectionOnLine(middlePoint);
                }
                else if (segLine2.ContainsPointOpen(middlePoint))
                {
                    p_station = segLine1.ProjectionOnLine(middlePoint);
                }
                else
                {
                    // A wall whose end edges both miss the column's mid-point is reported and
                    // every value stays 0.
                    MessageBroadcaster.AddMessage("Unexpected Internal Error in Column Inertials Calculation:" + m_cc.Name, MESSAGE_TYPE.ERROR);
                    return;
                }

                Line toStation = new Line(middlePoint, p_station);
                // The XY angle of the line from the mid-point to the far end orients this wall's
                // strip.
                double angle = toStation.Direction.AngleInXY();


                // Now, I need to find the cross-section inertials of the wall from the mid point.

                // Cross-section of the wall...
                double d = 0;
                ShearWallSectionType wst = m_construction.Informer.GetSection(wall.Section_ID) as ShearWallSectionType;

                d = wst.Thickness;

                // A ~ D1 segment (partially or totally)
                double dist = topLine.Length() / 3;


                Polygon walPol = new Polygon();
                // start...
                Point f1 = new Point(dist, (d / 2), 0);
                // Before rotation the strip runs along +x from 0 to dist, with the wall thickness
                // centred on the x axis.
                Point f2 = new Point(dist, (-d / 2), 0);
                Point f3 = new Point(0, (-d / 2), 0);
                Point f4 = new Point(0, (d / 2), 0);

                BuildingMath.Math.Vector3D vt2 = new BuildingMath.Math.Vector3D(0, 0, angle);

                f1.RotateToZero(vt2);
                f2.RotateToZero(vt2);
                f3.RotateToZero(vt2);
                f4.RotateToZero(vt2);
                walPol.Add(f1);
                walPol.Add(f2);
                walPol.Add(f3);
                walPol.Add(f4);

                wpols.Add(walPol);
            }

            //// Offset for discretisizing for the Clipper library... PREDEFINED!
            double offset = 10000;

            // Clpper Library
            Clipper c = new Clipper();

            // Each polygon is copied in anticlockwise order and scaled to Clipper's integer grid;
            // the column rectangle is the subject and every wall strip a clip path.
            for (int i = 0; i < wpols.Count; i++)
            {
                Polygon pol = wpols[i];

                double[] x1 = new double[pol.Count];
                double[] y1 = new double[pol.Count];

                // Reverse path if not anticlockwise
                int start = 0;
                int end = 0;
                int inc = 1;

                if (IsClockWise(pol))
                {
                    // For a clockwise polygon the writes start at the last slot and step backward,
                    // so points A, B, C, D land as D, C, B, A.
                    end = pol.Count - 1;
                    inc = -1;
                }

                start = end;
                for (int k = 0; k <= (pol.Count) - 1; k++)
                {
                    IPoint p = pol[k];
                    x1[start] = p.X;
                    y1[start] = p.Y;

                    start += inc;
                }

                List<IntPoint> t = new List<IntPoint>();
                // The loop runs to Count inclusive, and j % Count repeats the first vertex to
                // close the path; coordinates are multiplied by 10000, so 0.15 becomes 1500.
                for (int j = 0; j <= pol.Count; j++)
                {
                    IntPoint ip = new IntPoint(x1[j % pol.Count] * offset, y1[j % pol.Count] * offset);
                    t.Add(ip);
                }

                if (i == 0)
                {
                    c.AddPath(t, PolyType.ptSubject, true);
                }
                else
                {
                    c.AddPath(t, PolyType.ptClip, true);
                }
            }

            // Init PolyTree
            PolyTree s1 = new PolyTree();

            // A union merges the column and all strips into one region.
            bool unionSucceeded = c.Execute(ClipperLib.ClipType.ctUnion, s1);

            if (!unionSucceeded)
            {
                MessageBroadcaster.AddMessage("Unexpected Internal Error in Column Inertials Calculation:" + m_cc.Name, MESSAGE_TYPE.ERROR);
                return;
            }

            // Warming up for the section...
            // Root should have 1 child (the desired result)
            if (s1.ChildCount != 1)
            {
                // Zero or several top-level outlines end the calculation here; with exactly one,
                // only its outer contour is passed on and any holes nested in it are not.
                MessageBroadcaster.AddMessage("Unexpected Internal Error in Column Inertials Calculation:" + m_cc.Name, MESSAGE_TYPE.ERROR);
                return;
            }

            Section sc = new Section();
            int szx = s1.Childs[0].Contour.Count;

            double[] x2 = new double[szx];
            double[] y2 = new double[szx];

            int startcc = 0;
            int inccc = 1;

            if (IsClockWise(x2, y2))
            {
                startcc = szx - 1;
                inccc = -1;
            }

            // Add

            int strttt = startcc;
            for (int i = 0; i < szx; i++)
            {
                IntPoint ipnt = s1.Childs[0].Contour[i];
                // Dividing by the same 10000 returns the coordinates to model units; precision
                // below 1/10000 was lost in the integer step.
                x2[strttt] = System.Convert.ToDouble(ipnt.X / offset);
                y2[strttt] = System.Convert.ToDouble(ipnt.Y / offset);
                strttt += inccc;
            }

            sc.AddPolygon(x2, y2, 1.0);

            SectionResults sr = sc.Solve();

            // Values are stored only when the solver returns OK (no error); any other code is
            // reported as an error. Ix stays 0 and h is 1.
            if (sr.ErrorCode == SectionResults.Error.OK)
            {
                m_Ax = sr.TArea;
                m_Ay = sr.TArea;
                m_Az = sr.TArea;
                m_Ix = 0;
                m_Iy = sr.MInerX;
                m_Iz = sr.MInerY;
                m_h = 1;
                // The solver's angle is kept and exposed through GetAngle.
                m_beta = sr.Angle;
                return;
            }

            MessageBroadcaster.AddMessage("Unexpected Internal Error in Column Inertials Calculation:" + m_cc.Name, MESSAGE_TYPE.ERROR);
        }

        /// <summary>
        /// Sums (x[i+1] - x[i]) * (y[i+1] + y[i]) around the closed ring, and a positive sum means
        /// clockwise with y up. For the corners (300,150), (300,-150), (-300,-150), (-300,150) the
        /// sum is 360000, so the result is true. An all-zero or degenerate ring gives 0 and false.
        /// </summary>
        private bool IsClockWise(double[] x1, double[] y1)
        {
            double d1 = 0;

            int nVert = x1.Length;

            // Dx Dy - DxDy for IN!
            for (int i = 0; i < nVert; i++)
            {
                double x2 = x1[i];
                double x3 = x1[(i + 1) % nVert];
                double y2 = y1[i];
                double y3 = y1[(i + 1) % nVert];

                d1 += (x3 - x2) * (y3 + y2);
            }
            return d1 > 0 ? true : false;
        }

        /// <summary>
        /// Same signed-area test as the array overload, reading X and Y from the polygon's points.
        /// </summary>
        private bool IsClockWise(Polygon poly)
        {
            double d1 = 0;

            int nVert = poly.Count;

            // Dx Dy - DxDy for IN!
            for (int i = 0; i < nVert; i++)
            {
                IPoint x2 = poly[i];
                IPoint x3 = poly[(i + 1) % nVert];
                d1 += (x3.X - x2.X) * (x3.Y + x2.Y);
            }
            return d1 > 0 ? true : false;
        }

        /// <summary>
        /// Count of walls found at mid-height, including runs where later steps failed.
        /// </summary>
        internal int GetNofWalls()
        {
            return m_wlist.Count;
        }
    }


}
