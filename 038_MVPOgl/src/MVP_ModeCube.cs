/*
 * Lets the user drag out a box between two snap points and then flips Visible on each model
 * component lying wholly outside it. While hovering, FindClosestDeliverer supplies a start point,
 * which is marked by an anchor entity. A press on a found start makes later moves draw a
 * translucent preview mesh from it to the cursor on the move plane. That preview snaps to a second
 * found point when one differs from the start. A left release removes the temporary entities and
 * applies the flip only when the end was snapped; mouse moves are then ignored until Escape
 * re-arms the mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using devDept.Eyeshot;
using PassiveView;
using devDept.Eyeshot.Standard;
using devDept.Eyeshot.Geometry;
using Point = System.Drawing.Point;

namespace MVP_Ogl
{
    class MVP_ModeCube : MVP_ModeBase
    {
        /// <summary>
        /// Set while hovering when a start point was found; a press only enters the drawing phase
        /// when it is true.
        /// </summary>
        bool StartAncorPointFound = false;
        bool ReadyToDrawLine = false;

        /// <summary>
        /// The start anchor, end anchor and preview are temporary entities inserted at index 0 of
        /// control.Entities; each is removed before it is replaced.
        /// </summary>
        object obStartNode = null;
        object obEndNode = null;
        /// <summary>
        /// True only while the current end is snapped to a found point distinct from the start; it
        /// gates the visibility change on release.
        /// </summary>
        bool m_canCreate = false;
        object obLine = null;


        Point3D m_moveFrom;
        Point3D m_moveTo;
        Point3D m_MoveOrigin;

        /// <summary>
        /// Starts true; a completed left release sets it false so DoOnMouseMove returns at once,
        /// and only HandleEscapePress sets it back, since Reset leaves it alone.
        /// </summary>
        bool restart = true;

        public MVP_ModeCube(MViewProf ctrl) : base(ctrl) { }

        internal override void DoOnMouseDown()
        {

            // The press alone decides the phase: without a found start it stays in hover mode, so
            // the next move searches again.
            if (StartAncorPointFound)
            {
                ReadyToDrawLine = true;
            }
            else
            {
                ReadyToDrawLine = false;
            }
        }

        /// <summary>
        /// Builds an axis-aligned box from two opposite corners by taking per-axis min and max,
        /// making a rectangular face in XY, extruding it by the Z extent and shifting it to the
        /// lower Z. For corners (0,0,2) and (4,3,5) the face spans 0..4 by 0..3, the extrusion is 3
        /// and the shift is 2.
        /// </summary>
        private Mesh CreateCube(Point3D p1, Point3D p2)
        {
            Color col = new Color();
            // Alpha 30 out of 255 keeps the preview mostly see-through while reusing the
            // temporary-object color.
            col = Color.FromArgb(30, control.Temp_objectsColor.R, control.Temp_objectsColor.G, control.Temp_objectsColor.B);
            Mesh mesh = new Mesh(col);
            mesh.LineWeight = 2;
            double minx = Math.Min(p1.X, p2.X);
            double maxx = Math.Max(p1.X, p2.X);
            double miny = Math.Min(p1.Y, p2.Y);
            double maxy = Math.Max(p1.Y, p2.Y);
            double minz = Math.Min(p1.Z, p2.Z);
            double maxz = Math.Max(p1.Z, p2.Z);

            Point2D[] poly = new Point2D[5];
            poly[0] = new Point2D(minx, miny);
            poly[1] = new Point2D(maxx, miny);
            poly[2] = new Point2D(maxx, maxy);
            poly[3] = new Point2D(minx, maxy);
            // Repeating the first point closes the outline.
            poly[4] = poly[0];

            mesh.MakeFace(poly, (Point2D[][])null);
            mesh.FlipNormal();
            mesh.Extrude(maxz - minz);
            mesh.MoveZ(minz);

            return mesh;
        }

        internal override void DoOnMouseMove()
        {
            // After a completed box, moves do nothing until Escape sets restart again.
            if (!restart)
            {
                return;
            }

            if (!this.ReadyToDrawLine)
            {

                control.fadeElements(true);
                // Clear previous starting point
                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }
                // The flag is cleared before the search so a move that finds nothing also makes
                // the next press stay in hover mode.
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

                control.DoInvalidate();

                return;
            }

            // Drawing phase: the preview first follows the raw cursor projected onto the move
            // plane.
            Point pt = control.PointToClient(Control.MousePosition);
            m_moveTo = control.ScreenToWorld(pt, control.Move_Plane as Plane);

            if (obLine != null)
            {
                control.Entities.Remove(obLine);
            }

            obLine = CreateCube(m_MoveOrigin, m_moveTo);
            control.Entities.Insert(0, obLine as Entity);

            if (obEndNode != null)
            {
                control.Entities.Remove(obEndNode);
            }
            obEndNode = null;
            // Each move starts unsnapped; only a found point other than the start re-enables
            // creation.
            m_canCreate = false;

            Point3D pFoundEnd = new Point3D();

            bool bres = control.FindClosestDeliverer(ref pFoundEnd);
            if (bres)
            {
                // An end equal to the start would give a box with no size, so it is treated as no
                // snap.
                bres = !pFoundEnd.Equals(m_MoveOrigin);
            }
            if (bres)
            {

                m_canCreate = true;

                if (obLine != null)
                {
                    control.Entities.Remove(obLine);

                }
                // The raw preview is replaced by one ending at the snapped point, and m_moveTo
                // takes that point so the release uses it.
                obLine = CreateCube(m_MoveOrigin, pFoundEnd);
                control.Entities.Insert(0, obLine as Entity);

                obEndNode = control.CreateAncorPoint(pFoundEnd);
                control.Entities.Insert(0, obEndNode as Entity);
                m_moveTo = pFoundEnd;

            }


            control.DoInvalidate();
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
            // Other buttons leave all state and temporary entities in place.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            if (obEndNode != null)
            {
                control.Entities.Remove(obEndNode);
            }

            if (obStartNode != null)
            {
                control.Entities.Remove(obStartNode);
            }

            if (obLine != null)
            {
                control.Entities.Remove(obLine);

            }

            // Only with a snapped end does the release touch components; otherwise it just clears
            // the previews.
            if(m_canCreate)
            {
                foreach (devDept.Eyeshot.Standard.Entity ent in control.Entities)
                {
                    Point3D boxmin = new Point3D(Double.MaxValue, Double.MaxValue, Double.MaxValue);
                    Point3D boxmax = new Point3D(Double.MinValue, Double.MinValue, Double.MinValue);

                    ent.BoundingBox(ref boxmin, ref boxmax);

                    // Entities overlapping the box, including those merely touching its faces, are
                    // left as they are.
                    if (BoxOutOfBox(boxmin, boxmax, m_MoveOrigin, m_moveTo))
                    {
                        if (control.MVP_IdTable[ent] is BuildingKernel.ModelComponent)
                        {
                            BuildingKernel.ModelComponent mc = control.MVP_IdTable[ent] as BuildingKernel.ModelComponent;
                            // Visible is toggled rather than set, so a component already hidden
                            // becomes visible.
                            mc.Visible = !mc.Visible;
                        }
                    }

                }
            }

            control.Refresh_Now();
            this.ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;
            // The drawing flags are cleared here, but restart=false blocks further hover searches
            // until Escape.
            restart = false;


        }

        /// <summary>
        /// Returns true when the box normalized from pmin and pmax has no overlap with the box
        /// spanned by p1 and p2 on at least one axis. For a drawn X range 0..10, an entity spanning
        /// 12..15 gives xa=12 &gt; maxx=10 and counts as outside; one spanning 10..15 shares the
        /// face and does not.
        /// </summary>
        private bool BoxOutOfBox(Point3D pmin, Point3D pmax, Point3D p1, Point3D p2)
        {
            double minx, miny, minz;
            double maxx, maxy, maxz;

            minx = Math.Min(p1.X, p2.X);
            maxx = Math.Max(p1.X, p2.X);

            miny = Math.Min(p1.Y, p2.Y);
            maxy = Math.Max(p1.Y, p2.Y);

            minz = Math.Min(p1.Z, p2.Z);
            maxz = Math.Max(p1.Z, p2.Z);

            double xa, ya, za;
            double xz, yz, zz;

            xa = Math.Min(pmin.X, pmax.X);
            xz = Math.Max(pmin.X, pmax.X);

            ya = Math.Min(pmin.Y, pmax.Y);
            yz = Math.Max(pmin.Y, pmax.Y);

            za = Math.Min(pmin.Z, pmax.Z);
            zz = Math.Max(pmin.Z, pmax.Z);



            if (xz < minx || xa > maxx || yz < miny || ya > maxy || zz < minz || za > maxz)
            {
                return true;
            }
            return false;
        }


        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }

        /// <summary>
        /// Clears the temporary entities and the drawing flags, but not restart.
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
            control.DoInvalidate();
        }

        /// <summary>
        /// Re-arms hover searching after a completed box; beyond the base handling only restart is
        /// touched here.
        /// </summary>
        internal override void HandleEscapePress()
        {
            base.HandleEscapePress();
            this.restart = true;
        }
    }
}
