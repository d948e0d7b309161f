using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static BuildingMath.Geometry;
using BuildingMath.Math;

namespace BuildingGeometry
{
    /// <summary>
    /// Closed outline stored as its vertices; edges are formed by casting to PolyLine&lt;Line&gt;,
    /// which joins the last vertex back to the first.
    /// </summary>
    [Serializable]
    public class Polygon:List<IPoint>
    {

        public  bool IsConvex()
        {
            PolyLine<Line> points = (PolyLine<Line>)this;
            // The cast never returns null, but it fails on an empty polygon, so the count check
            // alone does not guard that.
            if (points == null || points.Count < 3)    // Not enough points
            {
                return false;
            }
	        
            // Test each pair of edges in the shape for intersections
	        for (int i=0;i<points.Count-1;i++)
	        {
		        Line line1 = points[i];
                int lastI = points.Count-1;
		        // Edge 0 and the last edge share a vertex, so their pair is skipped together with
		        // adjacent pairs.
		        if (i == 0)
			        lastI--;
		        // Starts two edges on, skipping the neighbour that shares a vertex.
		        for (int j=i+2;j<=lastI;j++)
		        {
			        Line line2 = points[j];
			        IPoint p1 = line1.IntersectsLine(line2,Type_of_Intersection.Line_Segment);
			        IPoint p3 = line1.IntersectsLine(line2,Type_of_Intersection.Segment_Line);
			        if (p1 != null || p3 != null)
			            return false;
			        
		        }
	        }
	        // This tests only for crossings between non-adjacent edges, so it detects
	        // self-intersection rather than true convexity.
	        return true;        // Touching lines/points are allowed, edge cross-overs are not.
        }

        public bool PointOnPolygon(IPoint point)
        {
            foreach (Line lineS in (PolyLine<Line>)this)
            {
                if (lineS.ContainsPointClose(point))
                    return true;
            }
            return false;
          
        }

        /// <summary>
        /// Requires at least 3 points, no edge crossings, and coplanarity checked from separate
        /// triples of points.
        /// </summary>
        public bool IsLegal()
        {
            //if the polygon has less then 3 points return false;
            if (Count<3)
            {
                return false; 
            }
            //if the polygon is not convexe return false
            if(!IsConvex())
            {
                return false;
            }
            
            //Check if the polygon is planar
            //vector 
            List<BuildingMath.Math.Vector3D> vectors = new List<BuildingMath.Math.Vector3D>();
            //for every 3 points  in the polygon
            for (int i = 0; i < Count; i+=3)
            {
                
                BuildingMath.Math.Vector3D v1 = base[i].V;
                BuildingMath.Math.Vector3D v2 = base[(i+1) % Count].V;
                BuildingMath.Math.Vector3D v3 = base[(i+2) % Count].V;
                //find aditional vector
                BuildingMath.Math.Vector3D newV = BuildingMath.Math.Vector3D.CrossProduct((v2 - v1).GetNormalized(), (v3 - v1).GetNormalized());
                //if any the 3 points ar on the same line return false
                if (newV == BuildingMath.Math.Vector3D.Zero)
                {
                    return false;
                }
                //add the new vector to the list
                vectors.Add(newV);
            }
            //for every new vector
            for (int i = 1; i <= vectors.Count - 1; i++)
		    {
			    //if the vectors are not parallel return false
                if (!BuildingMath.Math.Vector3D.AreParallel(vectors[i], vectors[0]))
			    {
				    return false;
			    }
		    }
            //change shape to an array of lines
            PolyLine<Line> polyLines = (PolyLine<Line>)this;
		    int index = 0;
            //for all combinations of two lines, 1=2, 2=1 counts
            foreach (var thisLine in polyLines)
            {
                int index2 = 0;
                foreach (var line in polyLines)
                {
                    int gap = (index2 - index + polyLines.Count) % polyLines.Count;
                    // If there is a intersection between edges that share no vertex
                    if (gap > 1 && gap < polyLines.Count - 1 && thisLine.IntersectsLine(line, Type_of_Intersection.Segment_Segment) != null)
                    {
                        return false;
                    }
                   
                    //if its not the same line
                    if (index != index2)
                    {
                        //If any line seems to be in another line... return false
                        if (thisLine.ContainsPointClose(line.SNode) && thisLine.ContainsPointClose(line.ENode))
                            return false;
                        if (line.ContainsPointClose(thisLine.SNode) && line.ContainsPointClose(thisLine.ENode))
                            return false;
                    }
                    // index2 is advanced for every line, so it matches the position.
                    index2++;
                }
                index++;
            }
            return true;
        }
        /// <summary>
        /// True when the lines from the first and the last vertex to point both hit the outline's
        /// edge lines.
        /// </summary>
        public bool IntersectBoundaries(IPoint point)
        {
            PolyLine<Line> polyLines = (PolyLine<Line>)this;
            ILine line1 = new Line(base[0],point);
            ILine line2 = new Line(base[Count - 1], point);
            return (polyLines.IsIntersecedBy(line1) && polyLines.IsIntersecedBy(line2));
        }

        /// <summary>
        /// Returns [0,*] = min X,Y,Z and [1,*] = max X,Y,Z, each multiplied by scale; e.g. X from 2
        /// to 4 with scale 1.1 gives 2.2 and 4.4. Throws on an empty polygon.
        /// </summary>
        public double[,] BoundingCube(float scale)
        {
            double minX = base[0].X;
            double minY = base[0].Y;
            double maxX = base[0].X;
            double maxY = base[0].Y;
            double minZ = base[0].Z;
            double maxZ = base[0].Z;
           
            double[,] Diam = new double[2, 3];

            foreach (IPoint point in this)
            {
                if (point.X < minX) minX = point.X;
                if (point.Y < minY) minY = point.Y;
                if (point.X > maxX) maxX = point.X;
                if (point.Y > maxY) maxY = point.Y;
                if (point.Z < minZ) minZ = point.Z;
                if (point.Z > maxZ) maxZ = point.Z;
            }
           
            Diam[0, 0] = minX*scale;
            Diam[0, 1] = minY*scale;
            Diam[0, 2] = minZ * scale;
            Diam[1, 0] = maxX*scale;
            Diam[1, 1] = maxY*scale;
            Diam[1, 2] = maxZ * scale;
            return Diam;
        }


        public IList<IPoint> LineIntersects(ILine _line)
        {
            return ((PolyLine<Line>)this).PointsIntersects(_line);
        }

        public IList<IPoint> LineExtentIntersects(ILine _line)
        {
            return ((PolyLine<Line>)this).PointsIntersectsExtent(_line);
        }

        /// <summary>
        /// Sum of all edge lengths including the closing edge; e.g. a unit square gives 4.
        /// </summary>
        public double Perimeter
        {
            get 
            {
                PolyLine<Line> polyline = (PolyLine<Line>)this;
                double total = 0;
                polyline.ForEach((line) => 
                {
                total+= line.Length(); 
                });
                return total;
            }
        }

        /// <summary>
        /// Copies the vertices in order into a new ArrayList.
        /// </summary>
        public static  implicit operator ArrayList(Polygon polygon)
        {
            ArrayList arrayList = new ArrayList();
            foreach (var item in polygon)
			{
                arrayList.Add(item);
			}
            return arrayList;
        }
    }
    
}
