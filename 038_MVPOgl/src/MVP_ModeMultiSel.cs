/*
 * Selects entities by dragging a box through the viewport's SelectVisibleByBox action, so the
 * mouse handlers add nothing beyond the base release handling.
 */
using System.Windows.Forms;
using devDept.Eyeshot;

namespace MVP_Ogl
{
    class MVP_ModeMultiSel : MVP_ModeBase
    {
        public MVP_ModeMultiSel(MViewProf ctrl) : base(ctrl) {}
        /// <summary>
        /// Press and move are left to the viewport's box action.
        /// </summary>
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

        internal override Viewport.actionType GetActionType()
        {
           return Viewport.actionType.SelectVisibleByBox;
        }
    }
}
