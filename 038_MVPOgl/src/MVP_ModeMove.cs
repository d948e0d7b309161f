/*
 * Drags one movable entity with the mouse and reports its total displacement on release. A press
 * picks the entity under the cursor and accepts it only when its EntityData is MVPData reporting
 * IsMovable; it then records the press point on the move plane and selects the entity. Each move
 * shifts the entity by the step since the previous point and regenerates it. The release deselects
 * it and raises RaiseMoveEvent with the sum of those steps.
 */
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Standard;
using devDept.Eyeshot.Geometry;
using BuildingMath;
using Point = System.Drawing.Point;

namespace MVP_Ogl
{
    class MVP_ModeMove : MVP_ModeBase
    {
        int entityIndex;
        /// <summary>
        /// Set by each press, and cleared on release or when the pressed entity is refused; it
        /// gates both move and release.
        /// </summary>
        private bool EnabledMouseActivity;

        Point3D m_moveFrom;
        Point3D m_moveTo;
        Point3D m_MoveOrigin;

        public MVP_ModeMove(MViewProf ctrl) : base(ctrl) { }

        internal override void DoOnMouseDown()
        {
            entityIndex = -1;
            EnabledMouseActivity = true;
            Point pt = control.PointToClient(Control.MousePosition);
            entityIndex = control.GetEntityUnderMouseCursor(pt);


            if (entityIndex != -1)
            {
                control.fadeElements(true);
                Entity ent = control.Entities[entityIndex] as Entity;

                if (GetCanSelectEntity(ent))
                {
                    m_MoveOrigin = m_moveFrom = control.ScreenToWorld(pt, control.Move_Plane as Plane);
                    ent.Selected = true;
                    control.DoInvalidate();
                    control.RaiseTempSelectionEvent(ent);
                }
                else
                {
                    // Refusing the entity turns off moves and the release for this press.
                    entityIndex = -1;
                    EnabledMouseActivity = false;
                }
            }
        }

        internal override void DoOnMouseMove()
        {
            if (!EnabledMouseActivity)
            {
                return;
            }

            if (entityIndex != -1)
            {
                Entity ent = control.Entities[entityIndex] as Entity;

                Point pt = control.PointToClient(Control.MousePosition);
                m_moveTo = control.ScreenToWorld(pt, control.Move_Plane as Plane);
                // Moves by the step since the last point, not from the origin: after a press at
                // (0,0,0), moves to (1,0,0) and then (3,2,0) shift the entity by (1,0,0) and then
                // (2,2,0).
                ent.Move((Vector3D)(m_moveTo - m_moveFrom));

                control.Entities.Regen(ent);
                control.Entities.Compile(ent);
                control.DoInvalidate();

                // Keeping the last point makes the next step incremental and lets the release
                // compute the total, (3,2,0) in the example above.
                m_moveFrom = m_moveTo;

            }
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);

            if (!EnabledMouseActivity)
            {
                return;
            }
            EnabledMouseActivity = false;

            if (entityIndex != -1)
            {
                Entity ent = control.Entities[entityIndex] as Entity;
                // m_moveFrom holds the last move point, or the press point when there was no move,
                // so a press and release without any move reports a zero offset.
                Point3D delta = m_moveFrom - m_MoveOrigin;
                Vector v = new Vector(delta.X, delta.Y, delta.Z);
                ent.Selected = false;

                control.RaiseMoveEvent(v, ent);

            }
        }



        internal override Cursor GetCursor()
        {
            return Cursors.Hand;
        }

        /// <summary>
        /// Only entities carrying MVPData that reports IsMovable can be dragged; any other data
        /// refuses the pick.
        /// </summary>
        internal override bool GetCanSelectEntity(Entity entity)
        {
            if (entity.EntityData is PassiveView.Workplane.MVPData)
            {
                return ((PassiveView.Workplane.MVPData)entity.EntityData).IsMovable();
            }
            return false;
        }

        internal override void Reset()
        {
            base.Reset();
            EnabledMouseActivity = false;
        }

    }
}
