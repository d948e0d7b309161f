/*
 * Implements the interaction modes of the MViewProf view control. Create maps an MVP_MODE value to
 * a mode object, and the control then forwards mouse, cursor, action-type, selectability and
 * Escape handling to that object through virtual methods whose base versions do little or nothing.
 * The extended-move, measure and add-line modes share a two-stage flow. While not ready, each
 * mouse move searches for a snap point and shows a temporary anchor; a mouse-down while an anchor
 * exists switches to drawing. In drawing, moves stretch a temporary line from the origin and snap
 * its end to a second, distinct point, and a later mouse-down with a snapped end raises the result
 * event. Each mode inserts its own temporary entities into control.Entities and removes them again
 * in ClearXtras.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Eyeshot;
using System.Collections;
using PassiveView.Workplane;
using System.Drawing;
using devDept.Eyeshot.Geometry;

namespace MVP_Ogl
{
/// <summary>
/// Base mode. It holds the owning view control, and every subclass reaches the scene, events and
/// selection through that control.
/// </summary>
internal abstract class MVP_ModeBase
    {
        protected MVP_Ogl.MViewProf control;

        public MVP_ModeBase(MVP_Ogl.MViewProf control)
        {
            this.control = control;
        }
        /// <summary>
        /// Returns null for any MVP_MODE value not listed below, so callers must handle a null
        /// mode. MODE_NONE yields MVP_ModeStd rather than null.
        /// </summary>
        internal static MVP_ModeBase Create(
            MVP_MODE mode,
            MVP_Ogl.MViewProf ctrl
            )
        {
            switch (mode)
            {
                case MVP_MODE.MODE_DRAWFREELINE:
                    return new MVP_ModeFreeLine(ctrl);
                case MVP_MODE.MODE_DRAWLINE:
                    return new MVP_ModeLine(ctrl);
                case MVP_MODE.MODE_DRAWLINE_FORADDITION:
                    return new MVP_ModeAddLine(ctrl);
                case MVP_MODE.MODE_DRAWPOINT:
                    return new MVP_ModePoint(ctrl);
                case MVP_MODE.MODE_DRAWPOLYGON:
                    return new MVP_ModePolygon(ctrl);
                case MVP_MODE.MODE_EXTEND:
                    return new MVP_ModeExtend(ctrl);
                case MVP_MODE.MODE_EXTENDEDMOVE:
                    return new MVP_ModeExtendedMove(ctrl);
                case MVP_MODE.MODE_FREECLICK:
                    return new MVP_ModeFreeClick(ctrl);
                case MVP_MODE.MODE_MOVE:
                    return new MVP_ModeMove(ctrl);
                case MVP_MODE.MODE_MULTISEL:
                    return new MVP_ModeMultiSel(ctrl);
                case MVP_MODE.MODE_NONE:
                    return new MVP_ModeStd(ctrl);
                case MVP_MODE.MODE_REMOVE:
                    return new MVP_ModeRemove(ctrl);
                case MVP_MODE.MODE_SELECT:
                    return new MVP_ModeSelect(ctrl);
                case MVP_MODE.MODE_SNAPMOVE:
                    return new MVP_ModeSnapMove(ctrl);
                case MVP_MODE.MODE_CUBE:
                    return new MVP_ModeCube(ctrl);
                case MVP_MODE.MODE_MEASURE:
                    return new MVP_ModeMeasureLine(ctrl);
                default:
                    return null;
            }
        }
        internal virtual void DoOnMouseDown()
        { }
        internal virtual void DoOnMouseMove()
        { }
        /// <summary>
        /// Refreshes the control's cursor from GetCursor, so subclasses that call base get their
        /// own cursor after each release. The base GetCursor returns Cursor.Current, which leaves
        /// the cursor unchanged.
        /// </summary>
        internal virtual void DoOnMouseUp(MouseEventArgs e)
        {
            control.Cursor = GetCursor();
        }
        internal virtual System.Windows.Forms.Cursor GetCursor()
        {
            return Cursor.Current;
        }
        /// <summary>
        /// Default viewport action is None; modes that need picking override this.
        /// </summary>
        internal virtual Viewport.actionType GetActionType()
        {
            return Viewport.actionType.None;
        }
        /// <summary>
        /// By default no entity may be selected while the mode is active.
        /// </summary>
        internal virtual bool GetCanSelectEntity(devDept.Eyeshot.Standard.Entity entity)
        {
            return false;
        }
        /// <summary>
        /// Cancels the current interaction. It clears the temporary selection by raising the event
        /// with null, drops the selection, restores entity colours and then redraws. Subclasses
        /// combine this with their own Reset, in differing order.
        /// </summary>
        internal virtual void HandleEscapePress()
        {
            control.RaiseTempSelectionEvent(null);
            control.ClearSelection();
            control.restoreColors();
            control.DoInvalidate();
        }
        internal virtual void Reset()
        {
        }

    }

    /// <summary>
    /// Click-to-place mode. Every move projects the cursor onto control.Move_Plane and raises a
    /// node preview, and a release raises PointRequestEvent with the same projection before
    /// clearing the preview.
    /// </summary>
    class MVP_ModeFreeClick : MVP_ModeBase
    {
        public MVP_ModeFreeClick(MVP_Ogl.MViewProf ctrl) : base(ctrl)
        { }
        internal override void DoOnMouseDown()
        { }
        internal override void DoOnMouseMove()
        {
            // The position comes from the screen-space Control.MousePosition converted to client
            // coordinates, not from event arguments.
            Point p = control.PointToClient(Control.MousePosition);
            Point3D p3d = control.ScreenToWorld(p, (Plane)control.Move_Plane);
            control.RaiseDrawNodeEvent(p3d);
        }
        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
            Point p = control.PointToClient(Control.MousePosition);
            Point3D r = control.ScreenToWorld(p, (Plane)control.Move_Plane);
            control.RaisePointRequestEvent(r);
            // clear temp
            control.RaiseNullDrawNodeEvent();
        }
        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }
    }

    /// <summary>
    /// Moves the accumulated selection along a vector between two snap points. It does nothing
    /// until at least one item has been gathered from the control's selection.
    /// </summary>
    class MVP_ModeExtendedMove : MVP_ModeBase
    {
        /// <summary>
        /// Items gathered from the control's selection across mouse-downs and mouse-ups. It stays
        /// null until first used and is set back to null by Reset.
        /// </summary>
        private ArrayList selected_elemnts;
        /// <summary>
        /// Set by a stage-one move when a snap point was found; a mouse-down copies it into
        /// ReadyToDrawLine.
        /// </summary>
        private bool StartAncorPointFound;
        private bool ReadyToDrawLine;
        private object obStartNode; private object obEndNode;
        /// <summary>
        /// True only when the most recent stage-two move snapped to a point distinct from the
        /// origin; a mouse-down commits only in that case.
        /// </summary>
        private bool m_canCreate;
        private object obLine;

        /// <summary>
        /// m_MoveOrigin is the snapped start and m_moveTo the current end, which is either free or
        /// snapped.
        /// </summary>
        private devDept.Eyeshot.Point3D m_moveFrom, m_moveTo, m_MoveOrigin;
        public MVP_ModeExtendedMove(MVP_Ogl.MViewProf ctrl)
            : base(ctrl)
        {}
        /// <summary>
        /// Enters the drawing stage only if the last move found a start anchor; otherwise the flag
        /// drops back to anchor searching.
        /// </summary>
        internal override void DoOnMouseDown()
        {
            // First Click sets the startnode location if clicked 
            if (StartAncorPointFound)
            {
                ReadyToDrawLine = true;
            }
            else
            {
                ReadyToDrawLine = false;
            }

            if (selected_elemnts == null)
            {
                selected_elemnts = new System.Collections.ArrayList();
            }
            ArrayList selitems = control.GetSelectedItems();


            // Merges the current selection into the accumulated list and skips items already
            // present, so repeated clicks add no duplicates.
            foreach (object obs in selitems)
            {
                    if (!selected_elemnts.Contains(obs))
                    {
                        selected_elemnts.Add(obs);
                    }

            }

            // With nothing selected there is nothing to move, so the click is ignored.
            if ((selected_elemnts == null) || selected_elemnts.Count == 0)
            {
               return;
            }

        

            // Commit step. It raises the line event and ExtendedMoveRequested with origin, target
            // and the accumulated items, then removes the temporary entities. HandleEscapePress
            // then runs Reset, which empties the list, flags and selection for the next move.
            if (m_canCreate)
            {
                Point3D p_result = m_moveTo - m_MoveOrigin;
                // create line
                control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);
              
                control.RaiseExtendedMoveRequested(m_MoveOrigin, m_moveTo, selected_elemnts);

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
                
                control.DoInvalidate();
                control.RaiseNullDrawLineEvent();
                // reset and exit
                ReadyToDrawLine = false;
                StartAncorPointFound = false;
                HandleEscapePress();
            }


        }
        internal override void DoOnMouseMove()
        {
            
           

                // Until something is selected no anchor search happens, so the mode stays inert.
                if((selected_elemnts==null)|| selected_elemnts.Count == 0)
                {
                    return ;
                }

            // Stage one: on each move the old anchor is discarded and the snap search runs afresh,
            // so the anchor follows the cursor. If nothing is found, StartAncorPointFound stays
            // false and the next click does not enter drawing.
            if (!ReadyToDrawLine)
            {
                control.Action = Viewport.actionType.Select;

                // clear start node
                if (obStartNode != null)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }
                StartAncorPointFound = false;
                Point3D p_result = new Point3D();
                bool hasResult = control.FindClosestDeliverer(ref p_result);
                if (hasResult)
                {
                    obStartNode = control.CreateAncorPoint(p_result);
                    control.Entities.Insert(0, obStartNode);
                    m_MoveOrigin = p_result;
                    control.RaiseDrawNodeEvent(m_MoveOrigin);
                    StartAncorPointFound = true;
                }
                control.DoInvalidate();

            }

            else
            {
                // Stage two: the viewport switches to line action, and the free end is the cursor
                // projected onto Move_Plane.
                control.Action = Viewport.actionType.Line;
                Point p = control.PointToClient(Control.MousePosition);
                m_moveTo = control.ScreenToWorld(p, (Plane)control.Move_Plane);

            

                // The preview line is rebuilt on every move: the old one is removed before a new
                // one is inserted, so only one preview exists at a time.
                if (obLine != null)
                {
                    control.Entities.Remove(obLine);
                }

                obLine = new devDept.Eyeshot.Standard.Line(m_MoveOrigin, m_moveTo, control.Temp_objectsColor);

                control.Entities.Insert(0, obLine);

                control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);

                if (obEndNode != null)
                {
                    control.Entities.Remove(obEndNode);
                }
                obEndNode = null;

                // Cleared on every move, so a click commits only if this very move produced a
                // valid snapped end.
                m_canCreate = false;

                Point3D p_result = new Point3D();
                bool hasResult = control.FindClosestDeliverer(ref p_result);
                if (hasResult)
                {
                    // check not same
                    bool isSamePoint = p_result.Equals(m_MoveOrigin);
                    if (!isSamePoint)
                    {
                        m_canCreate = true;
                        // update line
                        if (obLine != null)
                        {
                            control.Entities.Remove(obLine);
                        }

                        // Replaces the free-ending preview with a thicker one (weight 3) that ends
                        // exactly on the snap point, and marks that end with an anchor.
                        obLine = new devDept.Eyeshot.Standard.Line(m_MoveOrigin, p_result, control.Temp_objectsColor);
                        (obLine as devDept.Eyeshot.Standard.Line).LineWeight = 3;
                        control.Entities.Insert(0, obLine);

                        obEndNode = control.CreateAncorPoint(p_result);

                        control.Entities.Insert(0, obEndNode);
                        m_moveTo = p_result;
                        control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);


                    }
                }

                control.DoInvalidate();

            }


            
        }
        /// <summary>
        /// Collects the selection again after release, since selecting happens while Action is
        /// Select. It then passes every accumulated item to NotifySelected with true.
        /// </summary>
        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
            ArrayList selitems = control.GetSelectedItems();
            if (selected_elemnts == null)
            {
                selected_elemnts = new System.Collections.ArrayList();
            }
            foreach (object obs in selitems)
            {
                if (!selected_elemnts.Contains(obs))
                {
                    selected_elemnts.Add(obs);
                }
            }

            if ((selected_elemnts == null) || selected_elemnts.Count == 0)
            {
                return;
            }
            foreach (object s in selected_elemnts)
            {
                control.NotifySelected(s, true);
            }
        }
        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }
        /// <summary>
        /// Starts in Select so the user can pick the items to move before choosing anchors.
        /// </summary>
        internal override Viewport.actionType GetActionType()
        {
            return Viewport.actionType.Select;
        }
        /// <summary>
        /// Reset runs first, so the temporary entities and the item list are gone before the base
        /// clears selection, restores colours and redraws.
        /// </summary>
        internal override void HandleEscapePress()
        {
            Reset();
            base.HandleEscapePress();
           
        }
        /// <summary>
        /// Beyond clearing temporaries and flags, this drops the accumulated items and the control
        /// selection. It also returns Action to Select, undoing the Line action set in stage two.
        /// </summary>
        internal override void Reset()
        {
           
            base.Reset();
            ClearXtras();
            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;
            selected_elemnts = null;
            control.ClearSelection();
            control.Action = Viewport.actionType.Select;
                  
                     
        }
        /// <summary>
        /// Removes whichever temporary line and anchors exist, nulls the references and clears the
        /// line preview. The null checks make repeated calls harmless.
        /// </summary>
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
    /// Measures between two vertices. It snaps with FindClosestVertex around the cursor's client
    /// point instead of FindClosestDeliverer, and draws its own translucent anchors. A click with a
    /// snapped end raises DrawLineEvent but does not reset, so the mode remains in the drawing
    /// stage until Escape.
    /// </summary>
    class MVP_ModeMeasureLine : MVP_ModeBase
    {
        private bool StartAnchorPointFound;
        private bool ReadyToDrawLine;
        private object obStartNode; private object obEndNode;
        private object obLine;
        private devDept.Eyeshot.Point3D m_moveFrom, m_moveTo, m_MoveOrigin;
        private bool m_canCreate;
        /// <summary>
        /// Passed to FindClosestVertex as the search limit for both the start and the end snap.
        /// </summary>
        private double m_max=1.5;
        /// <summary>
        /// Yellow with alpha 50 of 255, roughly 20% opaque. It is used for anchors and for the
        /// snapped line.
        /// </summary>
        Color m_Color = Color.FromArgb(50, Color.Yellow);
        public MVP_ModeMeasureLine(MVP_Ogl.MViewProf ctrl)
            : base(ctrl)
        {}
        /// <summary>
        /// Unlike the other line modes, the start node event is raised here at the click rather
        /// than during the anchor search.
        /// </summary>
        internal override void DoOnMouseDown()
        {
            // First Click sets the startnode location if clicked 
            if (StartAnchorPointFound)
            {
                control.RaiseDrawNodeEvent(m_MoveOrigin);
                ReadyToDrawLine = true;
            }
            else
            {
                ReadyToDrawLine = false;
            }
            if (m_canCreate)
            {
                Point3D p_result = m_moveTo - m_MoveOrigin;
                // create line
                control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);
            }

        }
        /// <summary>
        /// Builds the anchor as a Joint at p3d, sized by control.GetDrawJointRadius() and tinted
        /// with m_Color, instead of using control.CreateAncorPoint.
        /// </summary>
        internal object CreateAnchorPoint(Point3D p3d)
        {
            return new devDept.Eyeshot.Standard.Joint(p3d, control.GetDrawJointRadius(), 2, m_Color);   
        }

        

        /// <summary>
        /// The base runs first, so the selection is cleared and colours are restored before Reset
        /// removes the temporaries.
        /// </summary>
        internal override void HandleEscapePress()
        {
            base.HandleEscapePress();
            Reset();

        }
        internal override void DoOnMouseMove()
        {


            // Stage one: fades the scene elements on every move, then looks for a vertex near the
            // cursor within m_max.
            if (!ReadyToDrawLine)
            {
                 control.fadeElements(true);

                // clear start node
                if (obStartNode != null)

                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }
                StartAnchorPointFound = false;
                Point3D p_result = new Point3D();
                Point p = control.PointToClient(Control.MousePosition);
                bool hasResult = control.FindClosestVertex(p, m_max, ref p_result);
                if (hasResult)
                {
                    obStartNode = CreateAnchorPoint(p_result);
                    control.Entities.Insert(0, obStartNode);
                    m_MoveOrigin = p_result;
                    StartAnchorPointFound = true;
                }
                else
                {
                    // With no vertex nearby, the node preview is cleared and the next click will
                    // not start drawing.
                    obStartNode = null;
                    control.RaiseNullDrawNodeEvent();
                    // reset node
                    StartAnchorPointFound = false;
                }
                control.Invalidate();

            }

            else
            {
               
                Point p = control.PointToClient(Control.MousePosition);
                // The free end is projected onto a plane built here from Vector3D(0,0,1) and
                // m_Color, not onto control.Move_Plane.
                m_moveTo = control.ScreenToWorld(p, new devDept.Eyeshot.Geometry.Plane(new Vector3D(0, 0, 1),m_Color));

                // show line temp



                if (obLine != null)
                {
                    control.Entities.Remove(obLine);
                }

                // The unsnapped preview is red; once the end snaps, it is redrawn in m_Color at
                // weight 3.
                obLine = new devDept.Eyeshot.Standard.Line(m_MoveOrigin, m_moveTo, Color.Red);
               
                control.Entities.Insert(0, obLine);

                if (obEndNode != null)
                {
                    control.Entities.Remove(obEndNode);
                }
                obEndNode = null;

                m_canCreate = false;

                // find closest node
                Point3D p_result = new Point3D();
                // Searches around the same client point p used for the free end, so the snap and
                // the free end refer to one cursor position.
                bool hasResult = control.FindClosestVertex(p,m_max, ref p_result);
                if (hasResult)
                {
                    // check not same
                    bool isSamePoint = p_result.Equals(m_MoveOrigin);
                    // Snapping to the origin itself is ignored, so a measurement always has two
                    // distinct ends.
                    if (!isSamePoint)
                    {
                        m_canCreate = true;
                        // update line
                        if (obLine != null)
                        {
                            control.Entities.Remove(obLine);
                        }

                        obLine = new devDept.Eyeshot.Standard.Line(m_MoveOrigin, p_result, m_Color);
                        (obLine as devDept.Eyeshot.Standard.Line).LineWeight = 3;
                        control.Entities.Insert(0, obLine);
                        // now snap
                        obEndNode = CreateAnchorPoint(p_result);
                        control.Entities.Insert(0, obEndNode);
                        m_moveTo = p_result;
                    }

                }

                control.Invalidate();

            }


        }
        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);

        }
        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }
        internal override void Reset()
        {
            base.Reset();
            ClearXtras();
            ReadyToDrawLine = false;
            StartAnchorPointFound = false;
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
    /// Draws a new line between two snap points. A click with a snapped end raises LineEvent and
    /// immediately resets, so the next move starts a fresh anchor search. The control's selection
    /// is left untouched.
    /// </summary>
    internal class MVP_ModeAddLine : MVP_ModeBase
    {

        private bool StartAncorPointFound;
        private bool ReadyToDrawLine;
        private object obStartNode; private object obEndNode;
        private object obLine;
        private devDept.Eyeshot.Point3D m_moveFrom, m_moveTo, m_MoveOrigin;
        private bool  m_canCreate;
        public MVP_ModeAddLine(MVP_Ogl.MViewProf ctrl)
            : base(ctrl)
        { }
        /// <summary>
        /// The same two-stage transition as the other line modes: the stage is chosen from whether
        /// the last move found a start anchor.
        /// </summary>
        internal override void DoOnMouseDown()
        {
            // First Click sets the startnode location if clicked 
            if (StartAncorPointFound)
            {
                ReadyToDrawLine = true;
            }
            else
            {
                ReadyToDrawLine = false;
            }
            if (m_canCreate)
            {
                Point3D p_result = m_moveTo - m_MoveOrigin;
                // create line
                control.RaiseLineEvent(m_MoveOrigin, m_moveTo);
                // Reset removes the temporary entities and clears all three flags, which returns
                // the mode to stage one.
                Reset();
            }


        }
        internal override void HandleEscapePress()
        {
            base.HandleEscapePress();
            Reset();

        }
        internal override void DoOnMouseMove()
        {


            // Stage one fades the scene on each move and places an anchor at the nearest snap
            // point. Without one, the node preview is cleared.
            if (!ReadyToDrawLine)
            {
                control.fadeElements(true);

                // clear start node
                if (obStartNode != null)

                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }
                StartAncorPointFound = false;
                Point3D p_result=new Point3D();
                bool hasResult = control.FindClosestDeliverer(ref p_result);
                if (hasResult)
                {
                    obStartNode = control.CreateAncorPoint(p_result);
                    control.Entities.Insert(0, obStartNode);
                    m_MoveOrigin = p_result;
                    control.RaiseDrawNodeEvent(m_MoveOrigin);
                    StartAncorPointFound = true;
                }
                else
                {
                    control.RaiseNullDrawNodeEvent();
                }
                control.DoInvalidate();

            }

            else
            {
                // Stage two: the free end is the cursor projected onto Move_Plane, drawn in the
                // control's temporary colour.
                Point p = control.PointToClient(Control.MousePosition);
                m_moveTo = control.ScreenToWorld(p, (Plane)control.Move_Plane);


                if (obLine != null)
                {
                    control.Entities.Remove(obLine);
                }

                obLine = new devDept.Eyeshot.Standard.Line(m_MoveOrigin, m_moveTo, control.GetTmpColor());
                control.Entities.Insert(0, obLine);
                if (obEndNode != null)
                {
                    control.Entities.Remove(obEndNode);
                }
                obEndNode = null;

                // Reset on each move, so only a snapped end from the latest move allows a click to
                // create the line.
                m_canCreate = false;

                // find closest node
                Point3D p_result=new Point3D();
                bool hasResult = control.FindClosestDeliverer(ref p_result);
                if (hasResult)
                {
                    // check not same
                    bool isSamePoint = p_result.Equals(m_MoveOrigin);
                    // A distinct snap point gives a heavy preview ending on that point plus an end
                    // anchor, and the line event is raised.
                    if (!isSamePoint)
                    {
                        m_canCreate = true;
                        // update line
                        if (obLine != null)
                        {
                            control.Entities.Remove(obLine);
                        }

                        obLine = new devDept.Eyeshot.Standard.Line(m_MoveOrigin, p_result, control.Temp_objectsColor);
                        (obLine as devDept.Eyeshot.Standard.Line).LineWeight = 3;
                        control.Entities.Insert(0, obLine);
                        // now snap
                        obEndNode = control.CreateAncorPoint(p_result);
                        control.Entities.Insert(0, obEndNode);
                        m_moveTo = p_result;
                        control.RaiseDrawLineEvent(m_MoveOrigin, m_moveTo);
                    }
                    else
                    {
                        // When the end snaps back onto the origin, only the node preview is shown
                        // and no line can be created.
                        control.RaiseDrawNodeEvent(m_MoveOrigin);
                    }

                }

                control.DoInvalidate();

            }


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
        /// Leaves the control's selection as it is, unlike the extended-move Reset, because this
        /// mode never accumulates items.
        /// </summary>
        internal override void Reset()
        {
            base.Reset();
            ClearXtras();
            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;
        }

        /// <summary>
        /// Removes this mode's temporary line and anchors, nulls the references, clears the line
        /// preview and redraws.
        /// </summary>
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
