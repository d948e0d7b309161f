/*
 * Draws a two-click line whose ends may snap to nearby vertices or sit freely on the move plane,
 * and reports it through RaiseLineEvent. While hovering, FindClosestVertex looks for a vertex near
 * the cursor; a hit becomes the start anchor, and a miss just reports the plane point as a node.
 * The first click fixes the start, and later moves draw a rubber line that snaps to a different
 * vertex when one is near. The second click raises the line event and calls Reset; Escape resets
 * without an event.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot;
using System.Windows.Forms;
using devDept.Eyeshot.Standard;
using devDept.Eyeshot.Geometry;
using Point = System.Drawing.Point;

namespace MVP_Ogl
{
    class MVP_ModeFreeLine : MVP_ModeBase
    {
        bool StartAncorPointFound = false;
        bool ReadyToDrawLine = false;

        object obStartNode = null;
        object obEndNode = null;
        object obLine = null;


        Point3D m_moveFrom;
        Point3D m_moveTo;
        Point3D m_MoveOrigin;

        bool m_canCreate = false;
        /// <summary>
        /// Counts the clicks of the current line; the second click completes it and sets it back to
        /// zero.
        /// </summary>
        int clicks = 0;


        /// <summary>
        /// Search tolerance passed to FindClosestVertex, together with the client cursor point, for
        /// both start and end snapping.
        /// </summary>
        double m_max = 1.5;

        public MVP_ModeFreeLine(MViewProf ctrl) : base(ctrl) { }

        internal override void DoOnMouseDown()
        {
            // With a snapped start from hovering, the click only counts; otherwise the start is
            // placed at the cursor's projection on the move plane.
            if (StartAncorPointFound)
            {
                clicks++;
                ReadyToDrawLine = true;
            }
            else
            {
                ReadyToDrawLine = false;
                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }
                Point pt = control.PointToClient(Control.MousePosition);
                Point3D p = control.ScreenToWorld(pt, control.Move_Plane as Plane);

                obStartNode = control.CreateAncorPoint(p);
                control.Entities.Insert(0, obStartNode as Entity);
                m_MoveOrigin = p;
                control.RaiseDrawNodeEvent(m_MoveOrigin);
                StartAncorPointFound = true;
                ReadyToDrawLine = true;
                clicks++;
            }

            // Either branch counts the first click once, after which StartAncorPointFound is true,
            // so the next click takes the first branch and brings the count to two.
            if (clicks == 2)
            {
                clicks = 0;
                // m_moveTo is null only when no move happened since Reset, so the end is taken
                // from the cursor now.
                if (m_moveTo == null)
                    m_moveTo = control.ScreenToWorld(control.PointToClient(Control.MousePosition), control.Move_Plane as Plane);
                control.RaiseLineEvent(m_MoveOrigin, m_moveTo);
                // Reset also sets m_moveTo back to null, which the check above relies on for the
                // next line.
                this.Reset();
            }
        }

        internal override void HandleEscapePress()
        {
            base.HandleEscapePress();
            this.Reset();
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
                // Cleared before the search so a miss leaves the next click to place a free start.
                StartAncorPointFound = false;
                Point3D pFound = new Point3D();
                Point pt = control.PointToClient(Control.MousePosition);

                bool res = control.FindClosestVertex(pt, m_max, ref pFound);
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
                    // With no vertex near, the plane point is still reported as a node.
                    pFound=control.ScreenToWorld(pt, control.Move_Plane as Plane);
                    control.RaiseDrawNodeEvent(pFound);
                }

                control.DoInvalidate();

                return;
            }

            Point pt1 = control.PointToClient(Control.MousePosition);
            m_moveTo = control.ScreenToWorld(pt1, control.Move_Plane as Plane);

            if (obLine != null)
            {
                control.Entities.Remove(obLine);

            }

            // The rubber line is drawn in the temporary color and reported on every move; it is
            // replaced below when the end snaps.
            obLine = new devDept.Eyeshot.Standard.Line(m_MoveOrigin, m_moveTo, control.GetTmpColor());
            control.Entities.Insert(0, obLine as Entity);
            control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);

            if (obEndNode != null)
            {
                control.Entities.Remove(obEndNode);
            }
            obEndNode = null;
            m_canCreate = false;

            Point3D pFoundEnd = new Point3D();

            bool bres = control.FindClosestVertex(pt1, m_max, ref pFoundEnd);
            if (bres)
            {
                // A vertex equal to the start does not count as an end snap.
                bres = !pFoundEnd.Equals(m_MoveOrigin);
            }
            if (bres)
            {

                m_canCreate = true;

                if (obLine != null)
                {
                    control.Entities.Remove(obLine);
                }
                // On a snapped end the line is redrawn in Temp_objectsColor with weight 3, and
                // m_moveTo takes the vertex so the second click uses it.
                obLine = new devDept.Eyeshot.Standard.Line(m_MoveOrigin, pFoundEnd, control.Temp_objectsColor);
                (obLine as devDept.Eyeshot.Standard.Line).LineWeight = 3;
                control.Entities.Insert(0, obLine as Entity);

                obEndNode = control.CreateAncorPoint(pFoundEnd);
                control.Entities.Insert(0, obEndNode as Entity);
                m_moveTo = pFoundEnd;

                control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);

            }
            else
            {
                // Without an end snap only the start node is reported, after the rubber-line event
                // above.
                control.RaiseDrawNodeEvent(m_MoveOrigin);

            }

            control.DoInvalidate();
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
        }
        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }

        /// <summary>
        /// clicks is cleared first; ClearXtras then removes the three temporary entities and raises
        /// the null line event.
        /// </summary>
        internal override void Reset()
        {
            clicks = 0;
            base.Reset();
            this.ClearXtras();
            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;
            m_moveTo = null;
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
}
