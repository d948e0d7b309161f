/*
 * Provides the snap-to-snap line drawing mode plus conversions from building geometry types to
 * Eyeshot types. In the mode, hovering searches for a start through FindClosestDeliverer, and a
 * press on a found start makes later moves draw a rubber line to the cursor on the move plane.
 * When another found point differs from the start, the line is snapped, thickened and reported
 * through RaiseDrawLineEvent. Only Reset, called from Escape, brings the mode back to hovering.
 * MVP_MovementPlane and MVP_Transformer turn BuildingMath vectors, points and planes into Eyeshot
 * vectors, 2D points and planes.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot;
using System.Windows.Forms;
using BuildingMath;
using devDept.Eyeshot.Standard;
using devDept.Eyeshot.Geometry;
using System.Drawing;
using Point = System.Drawing.Point;

namespace MVP_Ogl
{
    class MVP_ModeLine: MVP_ModeBase
    {
        bool StartAncorPointFound = false;
        bool ReadyToDrawLine = false;

        object obStartNode = null;
        object obEndNode = null;
        bool m_canCreate = false;
        object obLine = null;


        Point3D m_moveFrom;
        Point3D m_moveTo;
        Point3D m_MoveOrigin;

        public MVP_ModeLine(MViewProf ctrl) : base(ctrl) { }

        internal override void DoOnMouseDown()
        {

            // Entering the drawing phase needs a start found by the last hover move; a press
            // elsewhere keeps hovering.
            if (StartAncorPointFound)
            {
                ReadyToDrawLine = true;
            }
            else
            {
                ReadyToDrawLine = false;
            }
        }

        internal override void DoOnMouseMove()
        {
            if (!this.ReadyToDrawLine)
            {

                control.fadeElements(true);
                // Clear previous starting point
                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }
                // Cleared before each search, so a miss leaves the next press in hover mode.
                StartAncorPointFound = false;
                Point3D pFound = new Point3D();

                bool res = control.FindClosestDeliverer(ref pFound);
                if (res)
                {

                    obStartNode = control.CreateAncorPoint(pFound);
                    control.Entities.Insert(0, obStartNode as Entity);
                    m_MoveOrigin = pFound;
                    control.RaiseDrawNodeEvent(m_MoveOrigin);
                    StartAncorPointFound = true;

                }
                else
                {
                    // A miss raises the null node event instead of reporting a node position.
                    control.RaiseNullDrawNodeEvent();
                }

                control.DoInvalidate();

                return;
            }

            Point pt = control.PointToClient(Control.MousePosition);
            m_moveTo = control.ScreenToWorld(pt, control.Move_Plane as Plane);

            if (obLine != null)
            {
                control.Entities.Remove(obLine);
            }

            // The unsnapped rubber line in the temporary color is not reported; only a snapped
            // line raises RaiseDrawLineEvent.
            obLine = new devDept.Eyeshot.Standard.Line(m_MoveOrigin, m_moveTo, control.GetTmpColor());
            control.Entities.Insert(0, obLine as Entity);

            if (obEndNode != null)
            {
                control.Entities.Remove(obEndNode);
            }
            obEndNode = null;
            m_canCreate = false;

            Point3D pFoundEnd = new Point3D();

            bool bres = control.FindClosestDeliverer(ref pFoundEnd);
            if (bres)
            {
                // A found point equal to the start reports only the start node; no found point
                // reports nothing.
                bres = !pFoundEnd.Equals(m_MoveOrigin);
                if (bres)
                {

                    m_canCreate = true;

                    if (obLine != null)
                    {
                        control.Entities.Remove(obLine);

                    }
                    obLine = new devDept.Eyeshot.Standard.Line(m_MoveOrigin, pFoundEnd, control.Temp_objectsColor);
                    (obLine as devDept.Eyeshot.Standard.Line).LineWeight = 3;
                    control.Entities.Insert(0, obLine as Entity);

                    obEndNode = control.CreateAncorPoint(pFoundEnd);
                    control.Entities.Insert(0, obEndNode as Entity);
                    // m_moveTo takes the snapped point, replacing the raw cursor point set above.
                    m_moveTo = pFoundEnd;

                    control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);

                }
                else
                {
                    control.RaiseDrawNodeEvent(m_MoveOrigin);

                }
            }

            control.DoInvalidate();
        }

        /// <summary>
        /// The release changes nothing here, so the drawing phase continues after the button goes
        /// up.
        /// </summary>
        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
        }

        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }

        internal override void HandleEscapePress()
        {
            base.HandleEscapePress();
            this.Reset();
        }

        /// <summary>
        /// Within this class only Reset clears ReadyToDrawLine; through ClearXtras it also removes
        /// the temporary entities and raises the null line event.
        /// </summary>
        internal override void Reset()
        {
            base.Reset();
            this.ClearXtras();
            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;
        }
        private void ClearXtras()
        {
            if (obLine != null)
            {
                control.Entities.Remove(obLine);
            }

            if (obEndNode != null)
            {
                control.Entities.Remove(obEndNode);
            }
            if (obStartNode != null)
            {
                control.Entities.Remove(obStartNode);
            }
            obLine = null;
            obStartNode = null;
            obEndNode = null;
            control.RaiseNullDrawLineEvent();
            control.DoInvalidate();
        }


    }

    /// <summary>
    /// An Eyeshot plane built from the XYZ values of BuildingMath origin and normal vectors, always
    /// drawn in RoyalBlue.
    /// </summary>
    public class MVP_MovementPlane : Plane
    {
        public MVP_MovementPlane(Vector origin, Vector normal)
            : base(new Point3D(origin.XYZ), new devDept.Eyeshot.Geometry.Vector3D(normal.XYZ), Color.RoyalBlue)
        {
        }

    }


    public static class MVP_Transformer
    {
        /// <summary>
        /// Copies the three components into a new Eyeshot vector.
        /// </summary>
        public static devDept.Eyeshot.Geometry.Vector3D Vector3D_2_MVPVector3D(BuildingMath.Math.Vector3D vector3D)
        {
            return new devDept.Eyeshot.Geometry.Vector3D(vector3D.X, vector3D.Y, vector3D.Z);
        }
        /// <summary>
        ///  transforms a point list into a MVP doubel list.
        /// </summary>
        internal static IList<Point2D> Point_2_DrawingPointList(IList<BuildingGeometry.Point> pList)
        {
            // Keeps only X and Y of each point, in input order; an empty input gives an empty
            // list.
            List<Point2D> lst = new List<Point2D>();

            foreach (BuildingGeometry.Point pt in pList)
            {
                lst.Add(new Point2D((double)pt.X, (double)pt.Y));
            }

            return lst;
        }

        /// <summary>
        /// Transform 3F plane to MVP plane.
        /// </summary>
        internal static MVP_MovementPlane Plane_2_MVPPlane(BuildingMath.Math.Geometry3D.Plane plane)
        {
            // The origin is the normal scaled by Constant: normal (0,0,1) with Constant 3 gives
            // origin (0,0,3).
            Vector origin = new Vector(plane.Normal.X * plane.Constant, plane.Normal.Y * plane.Constant, plane.Normal.Z * plane.Constant);
            Vector normal = new Vector(plane.Normal.X, plane.Normal.Y, plane.Normal.Z);

            return new MVP_MovementPlane(origin, normal);

        }

        internal static Vector MVPPoint3D_2_Vector(Point3D p3D)
        {
            return new Vector(p3D.X, p3D.Y, p3D.Z);
        }
    }






}
