/*
 * Treats a list of line-like items as a chain of edges, which can be built from a Polygon or an
 * Area and tested against a single line. The Polygon conversion closes the loop, so n vertices
 * give n edges. The two point-gathering methods differ only in the intersection mode they pass to
 * the given line's IntersectsLine; both skip null results and points already collected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static BuildingMath.Geometry;

namespace BuildingGeometry
{
    public class PolyLine<T>:List<T> where T:ILine,new ()
    {
        public static explicit operator PolyLine<T>(Area container)
        {
            return (PolyLine<T>)container.Polygon;
        }

       

        /// <summary>
        /// Every edge is checked even after a hit; the result is true when any edge gives a point
        /// in Line_Line mode, and false for an empty chain.
        /// </summary>
        public bool IsIntersecedBy(ILine line)
        {
            bool status = false;
            using (var item = this.GetEnumerator())
            {
                while (item.MoveNext())
                {
                    ILine line2 = item.Current;
                    if (line.IntersectsLine((ILine)line2, Type_of_Intersection.Line_Line) != null)
                    {
                        status = true;

                    }
                }
            }
            return status;
        }

        public IList<IPoint> PointsIntersects(ILine line)
        {
            List<IPoint> point = new List<IPoint>();
            using (var item = this.GetEnumerator())
            {
                while (item.MoveNext())
                {
                    ILine line2 = item.Current;

                    IPoint p = line.IntersectsLine(line2, Type_of_Intersection.Line_Line);
                    // Duplicates are found through List.Contains, so a point shared by two
                    // neighbouring edges is kept once only if the IPoint type's equality treats
                    // the two results as equal.
                    if (p != null && !point.Contains(p))
                    {
                        point.Add(p);
                    }
                }
            }
            return point;
        }

        public IList<IPoint> PointsIntersectsExtent(ILine line)
        {
            List<IPoint> point = new List<IPoint>();
            using (var item = this.GetEnumerator())
            {
                while (item.MoveNext())
                {
                    ILine line2 = item.Current;

                    // The given line extended, each segment as it is: fewer points than
                    // PointsIntersects.
                    IPoint p = line.IntersectsLine(line2, Type_of_Intersection.Line_Segment);
                    if (p != null && !point.Contains(p))
                    {
                        point.Add(p);
                    }
                }
            }
            return point;
        }

        /// <summary>
        /// Vertices A, B and C give edges A-B, B-C and C-A. A single vertex gives one edge from the
        /// point to itself, and an empty polygon throws at polygon[Count - 1].
        /// </summary>
        public static explicit operator PolyLine<T>( Polygon polygon)
        {
            PolyLine<T> newPolyline = new PolyLine<T>();
            for (int i = 0; i < polygon.Count - 1; ++i)
            {
                T line= new T();
                line.SNode = polygon[i];
                line.ENode = polygon[i + 1];

                newPolyline.Add(line);
            }
            T lastLine = new T();
            lastLine.SNode = polygon[polygon.Count - 1];
            lastLine.ENode = polygon[0];
            newPolyline.Add(lastLine);
            return newPolyline;
        }
    }
}
