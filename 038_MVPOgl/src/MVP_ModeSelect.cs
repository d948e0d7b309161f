/*
 * Highlights the selectable entity under the cursor while hovering and fixes it as the selection
 * with a click. Hover moves pick by position, silently clear the current selection, and select and
 * report an entity whose EntityData is MVPData. A release on such an entity raises the temporary
 * selection event and stops hover picking; a release elsewhere clears the selection and resumes
 * it. Escape resumes hover picking as well.
 */
using devDept.Eyeshot;
using System.Windows.Forms;
using devDept.Eyeshot.Standard;
using PassiveView.Workplane;
using Point = System.Drawing.Point;

namespace MVP_Ogl
{
    class MVP_ModeSelect : MVP_ModeBase
    {
        private int entityIndex;
        /// <summary>
        /// True while hover moves pick; false after a click fixes a selection, until a click on
        /// nothing selectable or Escape.
        /// </summary>
        private bool researhing = true;

        public MVP_ModeSelect(MViewProf ctrl) : base(ctrl) { }

        internal override void DoOnMouseDown()
        {
        }

        internal override void DoOnMouseMove()
        {
            if(!researhing)
            {
                return;
            }

            entityIndex = -1;
            Point pt = control.PointToClient(Control.MousePosition);
            entityIndex = control.GetEntityUnderMouseCursor(pt);

            // With nothing under the cursor the previous highlight stays; with an unselectable
            // entity the selection is still cleared first.
            if (entityIndex != -1)
            {
                control.ClearSelectionSilently();
                 
                control.fadeElements(true);

                Entity ent = control.Entities[entityIndex] as Entity;

                if (GetCanSelectEntity(ent))
                {
                    ent.Selected = true;
                    control.DoInvalidate();

                    control.RaiseTempSelectionEvent(ent);
                }
                else
                {
                    entityIndex = -1;
                }

            }
        }

        internal override void DoOnMouseUp(MouseEventArgs e)
        {
            base.DoOnMouseUp(e);

            Point pt = control.PointToClient(Control.MousePosition);

            // The click re-picks by position and only a selectable entity under the cursor is
            // reported.
            entityIndex = control.GetEntityUnderMouseCursor(pt);

            if (entityIndex != -1 && GetCanSelectEntity(control.Entities[entityIndex] as Entity))
            {

                Entity ent = control.Entities[entityIndex] as Entity;

                control.RaiseTempSelectionEvent(ent);
                researhing = false;
            }
            else
            {
                control.ClearSelection();
                researhing = true;
            }

        }
        internal override void HandleEscapePress()
        {
            researhing = true;
            base.HandleEscapePress();
        }
        internal override Cursor GetCursor()
        {
            return Cursors.Cross;
        }

        internal override Viewport.actionType GetActionType()
        {
            return Viewport.actionType.SelectVisibleByPick;
        }

        /// <summary>
        /// Any entity carrying MVPData is selectable here, unlike the move mode, which also
        /// requires IsMovable.
        /// </summary>
        internal override bool GetCanSelectEntity(Entity entity)
        {
            if (entity.EntityData is MVPData)
            {
                return true;
            }
            return false;
        }
    }
}
