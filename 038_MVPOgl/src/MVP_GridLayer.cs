/*
 * Defines text label types for the viewport and a set of mouse-interaction modes for the MViewProf
 * control. Each mode overrides the base mode's mouse-down, move and up handlers, its cursor and
 * Reset. The drawing modes snap the cursor to points found by FindClosestDeliverer. They show
 * temporary anchor points and preview lines by inserting entities at the front of
 * control.Entities, and report results through the control's Raise methods. Each mode keeps its
 * temporary entity references and flags in fields between calls, and clears them when the gesture
 * ends or the mode is reset or escaped.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Geometry;
using devDept.Eyeshot.Labels;
using devDept.Eyeshot.Standard;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PassiveView.Workplane;

namespace MVP_Ogl
{
    /// <summary>
    /// Text-only label that also carries a Type, set at construction and changeable through
    /// Ob_type, so code reading the label can recover the Type it was tagged with.
    /// </summary>
    public class ElementsSectionLabel : TextOnly
    {
        private Type m_ob_type = null;

        public ElementsSectionLabel(double x, double y, double z, string text, Font textFont, Color textColor,
            ContentAlignment textAlign, Type type) : base(x, y, z, text, textFont, textColor, textAlign)
        {
            m_ob_type = type;
        }

        public Type Ob_type
        {
            get => m_ob_type;
            set => m_ob_type = value;
        }
    }


    /// <summary>
    /// Adds nothing to TextOnly; the separate class lets code tell grid labels apart from other
    /// labels by their type.
    /// </summary>
    public class GridLabel : TextOnly
    {
        public GridLabel(double x, double y, double z, string text, Font textFont, Color textColor,
            ContentAlignment textAlign) : base(x, y, z, text, textFont, textColor, textAlign)
        {
        }
    }


    /// <summary>
    /// Like GridLabel, a distinct TextOnly type so title labels can be recognised by their class.
    /// </summary>
    public class TitleLabel : TextOnly
    {
        public TitleLabel(double x, double y, double z, string text, Font textFont, Color textColor,
            ContentAlignment textAlign) : base(x, y, z, text, textFont, textColor, textAlign)
        {
        }
    }


    /// <summary>
    /// Default mode: ignores mouse down and move, shows a cross cursor, and repaints the viewport
    /// after the base reset.
    /// </summary>
    internal class MVP_ModeStd : MVP_ModeBase
    {
        public MVP_ModeStd(MViewProf ctrl) : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
        }

        internal override void DoOnMouseMove()
        {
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
            control.DoInvalidate();
        }
    }

    /// <summary>
    /// Two-stage gesture for extending an element. The first mouse-up captures the selected
    /// element. Hovering then snaps a start anchor, pressing locks it, and dragging to a different
    /// snapped point arms creation. The next mouse-up raises RaiseExtendElemRequested with the
    /// start point, end point and element.
    /// </summary>
    internal class MVP_ModeExtend : MVP_ModeBase
    {
        /// <summary>
        /// Action type reported to the viewport while this mode is active, a fixed enum value cast
        /// from an integer and returned by GetActionType.
        /// </summary>
        private const Viewport.actionType ExtendActionType = (Viewport.actionType) 7;

        /// <summary>
        /// Element chosen on the first mouse-up; each later gesture extends this same element until
        /// Reset or Escape clears it.
        /// </summary>
        object selected_elemnt = null;

        /// <summary>
        /// StartAncorPointFound means a snapped start anchor is currently shown; ReadyToDrawLine
        /// means a press locked that anchor and moves now draw the line.
        /// </summary>
        bool StartAncorPointFound = false;
        bool ReadyToDrawLine = false;
        object obStartNode = null;
        object obEndNode = null;
        /// <summary>
        /// Set only when the drag ends on a snapped point different from the start; mouse-up raises
        /// the extend request only when it is true.
        /// </summary>
        bool m_canCreate = false;
        object obLine = null;
        Point3D m_moveFrom;
        Point3D m_moveTo;
        Point3D m_MoveOrigin;

        public MVP_ModeExtend(MViewProf ctrl) : base(ctrl)
        {
        }

        /// <summary>
        /// A press only locks the start when an element is chosen and a snapped anchor is under the
        /// cursor; otherwise the mode stays in the hover stage.
        /// </summary>
        internal override void DoOnMouseDown()
        {
            if (null == selected_elemnt)
                return;

            if (true == this.StartAncorPointFound)
            {
                ReadyToDrawLine = true;
                return;
            }

            this.ReadyToDrawLine = false;
        }

        internal override void DoOnMouseMove()
        {
            if (null == selected_elemnt)
                return;

            // Hover stage: the start anchor follows the nearest snap point and is replaced on
            // every move, so at most one is shown.
            if (false == ReadyToDrawLine)
            {
                // Remove previous start ancor point
                if (null != obStartNode)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }

                this.StartAncorPointFound = false;

                Point3D pt_start = new Point3D();
                bool isStartAncor = control.FindClosestDeliverer(ref pt_start);
                if (true == isStartAncor)
                    
                {
                    obStartNode = control.CreateAncorPoint(pt_start);
                    control.Entities.Insert(0, (Entity) obStartNode);
                    
                    // Remembered as the line origin; a later press locks whatever point was last
                    // snapped here.
                    this.m_MoveOrigin = pt_start;
                    control.RaiseDrawNodeEvent(m_MoveOrigin);
                    this.StartAncorPointFound = true;
                }

                // Force a repaint of the viewport.
                control.DoInvalidate();
            }
            else
            {
                // Drawing stage: a free line first follows the cursor, projected onto Move_Plane.
                System.Drawing.Point p2 = ((System.Windows.Forms.Control) control).PointToClient(System.Windows.Forms.Control.MousePosition);
                m_moveTo = control.ScreenToWorld(p2, control.Move_Plane as Plane);

                if (null != obLine)
                    control.Entities.Remove(obLine);

                // The previous line is replaced rather than updated, so only one preview line
                // exists at a time.
                obLine = new Line(this.m_MoveOrigin, this.m_moveTo, control.Temp_objectsColor);
                control.Entities.Insert(0, (Entity) obLine);

                control.RaiseDrawLineEvent(this.m_MoveOrigin, this.m_moveTo);

                // End ancor point
                if (null != obEndNode)
                    control.Entities.Remove(obEndNode);

                obEndNode = null;

                // Cleared on every move so a snap from an earlier move cannot arm creation.
                m_canCreate = false;
                Point3D pt_Move = new Point3D();
                bool isFound_2 = control.FindClosestDeliverer(ref pt_Move);
                if (true == isFound_2)
                {
                    // Snapping back onto the start point would give a zero-length extension, so it
                    // does not arm creation.
                    bool v_isEqualPoints = pt_Move.Equals(m_MoveOrigin);
                    if (false == v_isEqualPoints)
                    {
                        m_canCreate = true;

                        if (null != obLine)
                            control.Entities.Remove(obLine);

                        // The free line is replaced by a heavier line ending exactly on the
                        // snapped point, which becomes the end point sent on mouse-up.
                        obLine = new Line(this.m_MoveOrigin, pt_Move, control.Temp_objectsColor);

                        (obLine as Line).LineWeight = 3f;
                        control.Entities.Insert(0, (Entity) obLine);

                        obEndNode = control.CreateAncorPoint(pt_Move);
                        control.Entities.Insert(0, (Entity) obEndNode);

                        m_moveTo = pt_Move;

                        control.RaiseDrawLineEvent(this.m_MoveOrigin, this.m_moveTo);
                    }
                }


                // Force a repaint of the viewport.
                control.DoInvalidate();
            }
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);

            // Only the first mouse-up picks the element; later ones keep it.
            if (null == selected_elemnt)
                selected_elemnt = control.GetSelectedItem();

            if (null == selected_elemnt)
                return;

            // Selection is cleared quietly and the element reselected, so it stays highlighted as
            // the target across gestures.
            control.ClearSelectionSilently();

            control.NotifySelected(selected_elemnt, true);


            if (true == m_canCreate)
            {
                control.RaiseDrawLineEvent(this.m_MoveOrigin, this.m_moveTo);
                control.RaiseExtendElemRequested(this.m_MoveOrigin, this.m_moveTo, selected_elemnt);
                control.NotifySelected(selected_elemnt, true);
            }



            // Temporary entities are removed whether or not an extension was requested, and the
            // flags below return the mode to the hover stage.
            if (null != obEndNode)
                control.Entities.Remove(obEndNode);

            if (null != obStartNode)
                control.Entities.Remove(obStartNode);

            if (null != obLine)
                control.Entities.Remove(obLine);

            control.DoInvalidate();



            // Listeners receive a null line, ending any preview they drew from the draw-line
            // events.
            control.RaiseNullDrawLineEvent();


            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;
        }

        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }


        internal override Viewport.actionType GetActionType()
        {
            return ExtendActionType;
        }

        /// <summary>
        /// Escape runs Reset first, which also drops the chosen element, so the next mouse-up picks
        /// a new one.
        /// </summary>
        internal override void HandleEscapePress()
        {
            this.Reset();
            base.HandleEscapePress();
        }

        /// <summary>
        /// Unlike mouse-up, Reset also forgets the chosen element and clears the control's
        /// selection.
        /// </summary>
        internal override void Reset()
        {
            base.Reset();
            this.ClearXtras();

            ReadyToDrawLine = false;
            StartAncorPointFound = false;
            m_canCreate = false;

            selected_elemnt = null;
            control.ClearSelection();
        }

        /// <summary>
        /// Removes the anchor points and line from the viewport, nulls their references, and clears
        /// the line preview on listeners.
        /// </summary>
        private void ClearXtras()
        {
            // Remove previous xtras symbols
            if (null != obLine)
                control.Entities.Remove(obLine);

            if (null != obEndNode)
                control.Entities.Remove(obEndNode);

            if (null != obStartNode)
                control.Entities.Remove(obStartNode);

            obLine = null;
            obStartNode = null;
            obEndNode = null;

            control.RaiseNullDrawLineEvent();
            control.DoInvalidate();
        }
    }

    /// <summary>
    /// Press, drag and release a free line. The press fades elements and records the world point
    /// under the cursor on Move_Plane. Dragging redraws an unsnapped line from there to the cursor,
    /// and the release removes it and unfades the elements. Nothing beyond the draw events is
    /// raised.
    /// </summary>
    internal class obsoleteMVP_ModeFreeLine : MVP_ModeBase
    {
        Point3D m_ClickOrigin;
        bool clicked_for_free_line = false;

        object obLine = null;

        public obsoleteMVP_ModeFreeLine(MViewProf ctrl) : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
            this.clicked_for_free_line = true;
            control.fadeElements(true);

            // The press position on Move_Plane is the fixed origin of the line for this drag.
            System.Drawing.Point p2 = ((System.Windows.Forms.Control) control).PointToClient(System.Windows.Forms.Control.MousePosition);
            this.m_ClickOrigin = control.ScreenToWorld(p2, control.Move_Plane as Plane);

            control.RaiseDrawNodeEvent(m_ClickOrigin);

            // Force a repaint of the viewport.
            control.Invalidate();
        }

        internal override void DoOnMouseMove()
        {
            // Moves without a prior press are ignored.
            if (false == clicked_for_free_line)
                return;

            System.Drawing.Point p2 = ((System.Windows.Forms.Control) control).PointToClient(System.Windows.Forms.Control.MousePosition);
            Point3D md2 = control.ScreenToWorld(p2, control.Move_Plane as Plane);


            if (null != obLine)
                control.Entities.Remove(obLine);

            obLine = new Line(this.m_ClickOrigin, md2, control.Temp_objectsColor);
            control.Entities.Insert(0, (Entity) obLine);

            control.RaiseDrawLineEvent(this.m_ClickOrigin, md2);

            // Force a repaint of the viewport.
            control.Invalidate();
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);
            // Any release, whatever the button, ends the line and unfades the elements.
            control.fadeElements(false);

            clicked_for_free_line = false;

            if (null != obLine)
                control.Entities.Remove(obLine);

            // Force a repaint of the viewport.
            control.Invalidate();

            control.RaiseNullDrawLineEvent();
        }

        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }

        internal override void Reset()
        {
            base.Reset();
            this.ClearXtras();
        }

        private void ClearXtras()
        {
            if (null != obLine)
                control.Entities.Remove(obLine);

            obLine = null;

            control.RaiseNullDrawLineEvent();
            control.fadeElements(false);

            control.Invalidate();
        }
    }

    /// <summary>
    /// Hover highlights the entity under the cursor when its MVPData says it is removable; a
    /// left-button mouse-up raises RaiseRemoveEvent for that highlighted entity.
    /// </summary>
    internal class MVP_ModeRemove : MVP_ModeBase
    {
        /// <summary>
        /// entityIndex is the index in control.Entities of the entity marked for removal, -1 for
        /// none; prev_entityIndex is the last index highlighted, so hovering the same entity does
        /// not redo the selection.
        /// </summary>
        int entityIndex = -1;
        int prev_entityIndex = -1;
        bool EnabledMouseActivity = false;

        Point3D m_moveFrom;
        Point3D m_moveTo;
        Point3D m_MoveOrigin;

        public MVP_ModeRemove(MViewProf ctrl) : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
        }

        internal override void DoOnMouseMove()
        {
            // Reset first, and a result of -1 counts as no entity, so moving onto empty space
            // leaves nothing marked for removal.
            entityIndex = -1;

            System.Drawing.Point p = ((System.Windows.Forms.Control) control).PointToClient(System.Windows.Forms.Control.MousePosition);
            entityIndex = control.GetEntityUnderMouseCursor(p);
            if (-1 != entityIndex)
            {
                // When the index equals prev_entityIndex the existing highlight is kept and
                // entityIndex stays set, so a click still removes that entity.
                if (entityIndex != prev_entityIndex)
                {
                    control.ClearSelectionSilently();
                    control.fadeElements(true);

                    Entity v_entity = control.Entities[entityIndex] as Entity;
                    // A non-removable entity is not highlighted and its index is dropped, so
                    // mouse-up ignores it.
                    bool v_canSelect = this.GetCanSelectEntity(v_entity);
                    if (true == v_canSelect)
                    {
                        this.prev_entityIndex = entityIndex;

                        m_MoveOrigin = m_moveFrom = control.ScreenToWorld(p, control.Move_Plane as Plane);

                        v_entity.Selected = true;
                        control.DoInvalidate();

                        control.RaiseTempSelectionEvent(v_entity);
                    }
                    else
                        entityIndex = -1;
                }
            }
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);

            // Only the left button removes; other buttons leave the mark in place.
            if (MouseButtons.Left != e.Button)
                return;

            if (-1 != entityIndex)
            {
                Entity enb = control.Entities[entityIndex] as Entity;
                enb.Selected = false;
                // control.Entities is not changed here; only the remove event is raised with the
                // entity.
                control.RaiseRemoveEvent(enb);
            }
        }

        internal override Cursor GetCursor()
        {
            return Cursors.No;
        }

        internal override Viewport.actionType GetActionType()
        {
            return base.GetActionType();
        }

        /// <summary>
        /// Entities without MVPData are never selectable in this mode; for the rest, IsRemovable
        /// decides.
        /// </summary>
        internal override bool GetCanSelectEntity(Entity entity)
        {
            if (entity.EntityData is MVPData)
                return ((MVPData) entity.EntityData).IsRemovable();

            return false;
        }

        internal override void Reset()
        {
            base.Reset();
            this.EnabledMouseActivity = false;
            prev_entityIndex = -1;
            entityIndex = -1;
        }

        /// <summary>
        /// Escape clears both indices, so the next move re-highlights even the same entity, and
        /// mouse-up removes nothing until then.
        /// </summary>
        internal override void HandleEscapePress()
        {
            base.HandleEscapePress();
            prev_entityIndex = -1;
            entityIndex = -1;
        }
    }

    /// <summary>
    /// Builds a polygon click by click. Each press on a snapped point adds a vertex and a heavy
    /// edge from the previous vertex. Pressing the first vertex again with at least three vertices
    /// raises RaisePointListRequestEvent with the vertices as vectors and clears everything.
    /// Between presses, moves show the snap anchor and a preview edge.
    /// </summary>
    internal class MVP_ModePolygon : MVP_ModeBase
    {
        bool StartAncorPointFound = false;
        bool ReadyToDrawLine = false;
        bool m_canCreate = false;
        object obStartNode = null;
        object obEndNode = null;

        object obLine = null;
        Point3D m_moveFrom;
        Point3D m_moveTo;
        Point3D m_MoveOrigin;

        /// <summary>
        /// arPolygonEntities holds the anchors and edges drawn so far, removed together on close or
        /// reset; arPolygonPoints holds the snapped vertices in click order, the first being the
        /// one that closes the polygon.
        /// </summary>
        System.Collections.ArrayList arPolygonEntities = new System.Collections.ArrayList();
        System.Collections.ArrayList arPolygonPoints = new System.Collections.ArrayList();

        public MVP_ModePolygon(MViewProf ctrl) : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
            // A press after a start anchor was found switches moves to drawing edges; the hover
            // anchor is removed because each vertex gets its own anchor.
            if (true == this.StartAncorPointFound)
            {
                this.ReadyToDrawLine = true;
                // Remove previous ancor point
                if (null != this.obStartNode)
                {
                    control.Entities.Remove(this.obStartNode);
                    this.obStartNode = null;
                }
            }

            // Remove previous end ancor point
            if (null != this.obEndNode)
            {
                control.Entities.Remove(this.obEndNode);
                this.obEndNode = null;
            }

            // Is enabled Close
            bool b_CanClose = false;

            Point3D pt_ml = new Point3D();
            bool isFound_1 = control.FindClosestDeliverer(ref pt_ml);
            if (true == isFound_1)
            {
                // First vertex: its anchor is kept both in arPolygonEntities and as obStartNode,
                // and it becomes the origin of the next edge.
                if (0 == this.arPolygonPoints.Count)
                {
                    this.m_MoveOrigin = pt_ml;
                    Object obStartNode = control.CreateAncorPoint(pt_ml);
                    this.obStartNode = obStartNode;
                    this.arPolygonEntities.Add(obStartNode);
                    this.arPolygonPoints.Add(pt_ml);
                    control.Entities.Insert(0, (Entity) obStartNode);

                    // Force a repaint of the viewport.
                    control.DoInvalidate();
                }
                else if (pt_ml != (Point3D) this.arPolygonPoints[0])
                {
                    // A snapped point other than the first vertex adds an edge from the last
                    // vertex and a new anchor; the edge goes to arPolygonEntities and obLine is
                    // nulled so the next move does not remove it.
                    if (null != obLine)
                        control.Entities.Remove(obLine);

                    obLine = new Line(this.m_MoveOrigin, pt_ml, control.Temp_objectsColor);

                    (obLine as Line).LineWeight = 3f;

                    control.Entities.Insert(0, (Entity) obLine);
                    arPolygonEntities.Add(obLine);
                    obLine = null;

                    this.m_MoveOrigin = pt_ml;
                    object obStartNode = control.CreateAncorPoint(pt_ml);
                    arPolygonEntities.Add(obStartNode);

                    this.arPolygonPoints.Add(pt_ml);
                    control.Entities.Insert(0, (Entity) obStartNode);

                    // Force a repaint of the viewport.
                    control.DoInvalidate();
                }
                else if (this.arPolygonPoints.Count >= 3)
                {
                    // Pressing the first vertex again closes only with three or more vertices;
                    // with one or two the press adds nothing.
                    b_CanClose = true;
                }

                if (true == b_CanClose)
                {
                    // Example: after presses on A, B, C and A again, the list holds A, B, C; the
                    // closing point is not repeated.
                    IList<BuildingMath.Vector> v_list = new List<BuildingMath.Vector>();
                    foreach (Point3D v_pt3D in arPolygonPoints)
                        v_list.Add(MVP_Transformer.MVPPoint3D_2_Vector(v_pt3D));

                    control.RaisePointListRequestEvent(v_list);
                    // Clearing empties arPolygonPoints, so the next press starts a new polygon.
                    this.ClearPolygonArrays();

                    ReadyToDrawLine = false;
                    StartAncorPointFound = false;
                }
            }
        }

        /// <summary>
        /// Removes every recorded polygon entity plus any hover anchor, end anchor and preview
        /// edge, then ends the line preview on listeners and repaints.
        /// </summary>
        void ClearPolygonArrays()
        {
            foreach (Entity ent in this.arPolygonEntities)
            {
                control.Entities.Remove(ent);
            }

            this.arPolygonEntities.Clear();
            this.arPolygonPoints.Clear();

            if (null != obLine)
                control.Entities.Remove(obLine);

            if (null != obEndNode)
                control.Entities.Remove(obEndNode);

            if (null != obStartNode)
                control.Entities.Remove(obStartNode);

            obLine = null;
            obStartNode = null;
            obEndNode = null;

            control.RaiseNullDrawLineEvent();
            // Force a repaint of the viewport.
            control.DoInvalidate();
        }

        internal override void DoOnMouseMove()
        {
            // Before the first vertex is locked, moves only track the snap anchor; elements are
            // faded whenever no anchor was shown before this move.
            if (false == ReadyToDrawLine)
            {
                if (null != obStartNode)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }
                else
                    control.fadeElements(true);

                this.StartAncorPointFound = false;

                Point3D pt_start = new Point3D();
                bool isStartAncor = control.FindClosestDeliverer(ref pt_start);
                if (true == isStartAncor)
                {
                    obStartNode = control.CreateAncorPoint(pt_start);
                    control.Entities.Insert(0, (Entity) obStartNode);
                    
                    this.m_MoveOrigin = pt_start;
                    control.RaiseDrawNodeEvent(m_MoveOrigin);
                    this.StartAncorPointFound = true;
                }

                // Force a repaint of the viewport.
                control.DoInvalidate();
            }
            else
            {
                // End ancor point
                if (null != obEndNode)
                {
                    control.Entities.Remove(obEndNode);
                    obEndNode = null;
                }

                System.Drawing.Point p2 = ((System.Windows.Forms.Control) control).PointToClient(System.Windows.Forms.Control.MousePosition);
                m_moveTo = control.ScreenToWorld(p2, control.Move_Plane as Plane);
                
                // Edge weight is 1 with no snap and 3 when the cursor snaps. The edge entity is
                // inserted only when snapped, but the draw-line event is raised either way, ending
                // at the cursor's plane point when unsnapped.
                int v_LineWeight = 1;

                Point3D pt_Move = new Point3D();
                bool isFound_2 = control.FindClosestDeliverer(ref pt_Move);
                if (true == isFound_2)
                {
                    obEndNode = control.CreateAncorPoint(pt_Move);
                    control.Entities.Insert(0, (Entity) obEndNode);

                    m_moveTo = pt_Move;
                    
                    v_LineWeight = 3;
                }
                
                if (null != obLine)
                    control.Entities.Remove(obLine);

                obLine = new Line(this.m_MoveOrigin, this.m_moveTo, control.Temp_objectsColor);
                (obLine as Line).LineWeight = (float) v_LineWeight;
                if (true == isFound_2)
                    control.Entities.Insert(0, (Entity) obLine);

                control.RaiseDrawLineEvent(this.m_MoveOrigin, this.m_moveTo);

                // Force a repaint of the viewport.
                control.DoInvalidate();
            }
        }

        /// <summary>
        /// Vertices are added on press, so release only runs the base handling.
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
            this.Reset();
            base.HandleEscapePress();
        }

        /// <summary>
        /// Reset discards the polygon in progress along with all its temporary entities.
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
            this.ClearPolygonArrays();
        }
    }

    /// <summary>
    /// Drags a movable entity between snap points. The press picks the entity under the cursor and
    /// its snap point. Moves shift it by each step between successive snapped points, and the
    /// release raises RaiseMoveEvent with the total offset from where the drag began.
    /// </summary>
    internal class MVP_ModeSnapMove : MVP_ModeBase
    {
        int entityIndex = -1;
        bool EnabledMouseActivity = false;

        Point3D m_moveFrom;
        Point3D m_moveTo;
        Point3D m_MoveOrigin;

        public MVP_ModeSnapMove(MViewProf ctrl) : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
            // EnabledMouseActivity turns on with each press and is turned off again if no snap
            // point is found, so the moves and release of that drag are ignored.
            this.entityIndex = -1;
            this.EnabledMouseActivity = true;

            System.Drawing.Point p = ((System.Windows.Forms.Control) control).PointToClient(System.Windows.Forms.Control.MousePosition);
            entityIndex = control.GetEntityUnderMouseCursor(p);
            if (-1 != entityIndex)
            {
                control.fadeElements(true);

                Entity v_entity = control.Entities[entityIndex] as Entity;
                bool v_isFound = false;
                Point3D v_ptOnEntity = control.GetSnapPoint(v_entity, ref v_isFound);
                if (true == v_isFound)
                {
                    control.GenerateSnapMesh(v_ptOnEntity);
                    // All three points start at the snap point, so the total offset is zero until
                    // a move snaps elsewhere.
                    this.m_MoveOrigin = this.m_moveFrom = this.m_moveTo = v_ptOnEntity;

                    v_entity.Selected = true;
                    control.DoInvalidate();
                }
                else
                {
                    this.entityIndex = -1;
                    this.EnabledMouseActivity = false;
                }
            }
        }

        internal override void DoOnMouseMove()
        {
            if (false == EnabledMouseActivity)
                return;

            if (-1 != entityIndex)
            {
                Entity entity = control.Entities[entityIndex] as Entity;

                Point3D pt0 = new Point3D();
                bool IsFound_2 = control.FindClosestDeliverer(ref pt0);
                if (true == IsFound_2)
                {
                    Point3D pt1 = new Point3D(pt0);

                    // Moves that snap to the same point as last time are skipped, avoiding
                    // zero-length steps and needless regeneration.
                    bool v_canMove = !pt1.Equals(m_moveFrom);
                    if (true == v_canMove)
                    {
                        m_moveTo = pt1;

                        // Step-wise move, e.g. from (0,0,0), snapping to (2,0,0) then (2,3,0)
                        // moves by (2,0,0) then (0,3,0); the release reports (2,3,0) measured from
                        // m_MoveOrigin.
                        entity.Move((Vector3D) (m_moveTo - m_moveFrom));
                        control.MoveSnapMesh(m_moveTo - m_moveFrom);
                        // The entity is regenerated and compiled after the move so the repaint
                        // shows its new position.
                        control.Entities.Regen(entity);
                        control.Entities.Compile(entity);
                        // Force a repaint of the viewport.
                        control.DoInvalidate();

                        // Save current position as m_moveFrom
                        m_moveFrom = m_moveTo;
                    }
                }
            }
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);

            if (false == EnabledMouseActivity)
                return;

            EnabledMouseActivity = false;

            if (-1 != entityIndex)
            {
                Entity enb = control.Entities[entityIndex] as Entity;

                // Total offset is the last snapped point minus the drag's start point, converted
                // to the BuildingMath vector type for the event.
                Point3D delta = this.m_moveTo - this.m_MoveOrigin;
                BuildingMath.Vector v_delta = new BuildingMath.Vector(delta.X, delta.Y, delta.Z);

                enb.Selected = false;
                control.RemoveSnapMesh();

                // The listener receives the entity already moved in the viewport, together with
                // its total offset.
                control.RaiseMoveEvent(v_delta, enb);
            }
        }

        internal override Cursor GetCursor()
        {
            return Cursors.PanNorth;
        }

        /// <summary>
        /// Only entities whose MVPData reports IsMovable qualify; the rest, including those without
        /// MVPData, return false.
        /// </summary>
        internal override bool GetCanSelectEntity(Entity entity)
        {
            if (entity.EntityData is MVPData)
                return ((MVPData) entity.EntityData).IsMovable();

            return false;
        }


        internal override void Reset()
        {
            base.Reset();
            this.EnabledMouseActivity = false;
        }
    }

    /// <summary>
    /// Picks a single snapped point: moves keep an anchor on the nearest snap point, and a mouse-up
    /// raises RaisePointRequestEvent with it and then removes the anchor.
    /// </summary>
    internal class MVP_ModePoint : MVP_ModeBase
    {
        object obStartNode = null;
        object obEndNode = null;

        bool StartAncorPointFound = false;
        bool ReadyToDrawLine = false;

        Point3D m_moveFrom;
        Point3D m_moveTo;
        Point3D m_MoveOrigin;

        public MVP_ModePoint(MViewProf ctrl) : base(ctrl)
        {
        }

        internal override void DoOnMouseDown()
        {
        }

        /// <summary>
        /// Each move replaces the anchor; elements are faded when no anchor was shown before this
        /// move.
        /// </summary>
        internal override void DoOnMouseMove()
        {
            // Remove previous start ancor point
            if (null != obStartNode)
            {
                control.Entities.Remove(obStartNode);
                obStartNode = null;
            }
            else
                control.fadeElements(true);

            this.StartAncorPointFound = false;

            Point3D pt_start = new Point3D();
            bool isStartAncor = control.FindClosestDeliverer(ref pt_start);
            if (true == isStartAncor)
            {
                obStartNode = control.CreateAncorPoint(pt_start);
                control.Entities.Insert(0, (Entity) obStartNode);
                
                this.m_MoveOrigin = pt_start;
                control.RaiseDrawNodeEvent(m_MoveOrigin);
                this.StartAncorPointFound = true;
            }

            // Force a repaint of the viewport.
            control.DoInvalidate();
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);

            // A release with no snap point under the cursor does nothing.
            if (true == this.StartAncorPointFound)
            {
                // The point sent is the anchor snapped on the latest move, not the release
                // position.
                control.RaisePointRequestEvent(m_MoveOrigin);

                if (null != obStartNode)
                {
                    control.Entities.Remove(obStartNode);
                    obStartNode = null;
                }

                // Force a repaint of the viewport.
                control.DoInvalidate();

                // Listeners are told the node preview is gone; clearing the flag means a second
                // release without moving raises nothing.
                control.RaiseNullDrawNodeEvent();
                StartAncorPointFound = false;
            }
        }

        internal override Cursor GetCursor()
        {
            return Cursors.UpArrow;
        }

        internal override void Reset()
        {
            base.Reset();
            this.ClearXtras();

            ReadyToDrawLine = false;
            StartAncorPointFound = false;
        }

        /// <summary>
        /// Removes any anchor points, clears the line preview on listeners and repaints.
        /// </summary>
        private void ClearXtras()
        {
            if (null != obEndNode)
                control.Entities.Remove(obEndNode);

            if (null != obStartNode)
                control.Entities.Remove(obStartNode);

            obStartNode = null;
            obEndNode = null;

            control.RaiseNullDrawLineEvent();

            // Force a repaint of the viewport.
            control.DoInvalidate();
        }
    }
}
