/*
 * Holds the grid-generator settings part of the form. Most properties read and write calc-editor
 * or text-editor values. Their setters run the assignment through Invoke on the control's thread,
 * and run it directly if Invoke throws. RequestedUpdate and RequestedGridUtil2 keep their
 * subscribers in m_dirtySignal and m_auxiliarySignal, and the generate button raises the second.
 * The context-menu items reuse gridControlXYZ_KeyDown by passing it a synthesized Down or Delete
 * key for whichever of the three grids has focus. Showing the form raises Loaded, and closing it
 * disposes the form.
 */
using System;
using PassiveView;
using PassiveView.ApplicationManagement.Grid;
using PassiveView.Utilities;
using System.Windows.Forms;
using DevExpress.Utils;
namespace ApplicationGUI.ApplicationForms.Grid
{
		public partial class XtraGridForm : DevExpress.XtraEditors.XtraForm,IGridVCO, IModelVco, PassiveView.Workplane.IModelWorkplaneContainer
		{
            #region Variables

         /// <summary>
         /// The custom accessors lock on the form instance, so concurrent subscribe and unsubscribe
         /// calls each read and replace m_dirtySignal in turn and neither change is lost.
         /// </summary>
         public event EventHandler RequestedUpdate
         {
             add
             {
                 lock (this)
                 {
                     m_dirtySignal += value;
                 }
             }
             remove
             {
                 lock (this)
                 {
                     m_dirtySignal -= value;
                 }
             }
         }
        #endregion

        #region Properties

         /// <summary>
         /// The editor stores a decimal and the getter converts it to double, so very long
         /// fractional values can lose their last digits.
         /// </summary>
         public double util1_stepX
         {
             get
             {
                 return (double)this.calcEditStepXY.Value;
             }
             set
             {
                 // The assignment is wrapped in a delegate so it can run on the thread that owns
                 // the editor. Invoke blocks until it finishes. If Invoke throws, for example
                 // before the form has a window handle, the catch runs the same delegate directly
                 // on the calling thread.
                 invkDel method = delegate()
                 {
                     
                     this.calcEditStepXY.Value = (decimal)value;
                     
                 };
                 try { this.Invoke(new invkDel(method)); }
                 catch { method(); }
             }
         }
         /// <summary>
         /// Uses the same read-convert and Invoke-or-direct pattern as util1_stepX, backed by
         /// calcEditStepZ.
         /// </summary>
         public double util1_stepZ
         {
             get
             {
                 return (double)this.calcEditStepZ.Value;
             }
             set
             {
                 invkDel method = delegate()
                 {

                     this.calcEditStepZ.Value = (decimal)value;

                 };
                 try { this.Invoke(new invkDel(method)); }
                 catch { method(); }
             }
         }
         /// <summary>
         /// The null check is needed because the field is null while RequestedGridUtil2 has no
         /// subscribers.
         /// </summary>
         private void simpleButtonGenerateUtil2_Click(object sender, EventArgs e)
         {
             if (m_auxiliarySignal != null)
             {
                 m_auxiliarySignal(this, new EventArgs());
             }
         }
         /// <summary>
         /// The cast from decimal to int truncates toward zero, so an editor value of 3.7 reads
         /// back as 3.
         /// </summary>
         public int util2_countX
         {
             get
             {
                 return (int)this.calcEdit_util2_Cxy.Value;
             }
             set
             {
                 invkDel method = delegate()
                 {

                     this.calcEdit_util2_Cxy.Value = (decimal)value;

                 };
                 try { this.Invoke(new invkDel(method)); }
                 catch { method(); }
             }
         }
         public double util2_stepX
         {
             get
             {
                 return (double)this.calcEdit_util2_stepxy.Value;
             }
             set
             {
                 invkDel method = delegate()
                 {

                     this.calcEdit_util2_stepxy.Value = (decimal)value;

                 };
                 try { this.Invoke(new invkDel(method)); }
                 catch { method(); }
             }
         }
         public double util2_minZ
         {
             get
             {
                 return (double)this.calcEditZMin.Value;
             }
             set
             {
                 invkDel method = delegate()
                 {

                     this.calcEditZMin.Value = (decimal)value;

                 };
                 try { this.Invoke(new invkDel(method)); }
                 catch { method(); }
             }
         }
         /// <summary>
         /// The count is backed by calcEditStoriesNo and truncated to int in the same way as
         /// util2_countX.
         /// </summary>
         public int util2_countZ
         {
             get
             {
                 return (int)this.calcEditStoriesNo.Value;
             }
             set
             {
                 invkDel method = delegate()
                 {

                     this.calcEditStoriesNo.Value = (decimal)value;

                 };
                 try { this.Invoke(new invkDel(method)); }
                 catch { method(); }
             }
         }
         public double util2_stepZ
         {
             get
             {
                 return (double)this.calcEditStoriesH.Value;
             }
             set
             {
                 invkDel method = delegate()
                 {

                     this.calcEditStoriesH.Value = (decimal)value;

                 };
                 try { this.Invoke(new invkDel(method)); }
                 catch { method(); }
             }
         }


         /// <summary>
         /// Uses the same lock-on-this accessor pattern as RequestedUpdate. Subscribers are invoked
         /// by simpleButtonGenerateUtil2_Click.
         /// </summary>
         public event EventHandler RequestedGridUtil2
         {
             add
             {
                 lock (this)
                 {
                     m_auxiliarySignal += value;
                 }
             }
             remove
             {
                 lock (this)
                 {
                     m_auxiliarySignal -= value;
                 }
             }
         }


         /// <summary>
         /// Shown fires after the form is first displayed, so Loaded subscribers run against a
         /// visible form.
         /// </summary>
         private void XtraGridForm_Shown(object sender, EventArgs e)
         {
             if (Loaded != null)
             {
                 Loaded(this, new EventArgs());
             }
         }

         /// <summary>
         /// The form disposes itself once it is closed, so the instance must not be shown again
         /// afterwards.
         /// </summary>
         private void XtraGridForm_FormClosed(object sender, FormClosedEventArgs e)
         {
             this.Dispose();
         }

         #endregion




         public string NewName
         {
             get
             {
                 return textEditNG.Text;
             }
             set
             {
                 // m_silent is true only while the text is being assigned, so any code that checks
                 // it sees true exactly during this programmatic update.
                 invkDel method = delegate()
                 {
                     m_silent = true;
                     textEditNG.Text = value;
                     m_silent = false;
                 };
                 try { this.Invoke(new invkDel(method)); }
                 catch { method(); }
             }
         }



         /// <summary>
         /// m_onlyAtLastRow is cleared so the synthesized Down key is handled on any row, not only
         /// the last one. It is then set back to true rather than to its previous value.
         /// </summary>
         private void toolStripMenuItem1_Click(object sender, EventArgs e)
         {
             m_onlyAtLastRow = false;
             // g is null when none of the three grids is focused, and it is still passed to the
             // key handler.
             object g = _findSenderGrid();
             gridControlXYZ_KeyDown(g, new KeyEventArgs(Keys.Down));
             m_onlyAtLastRow = true;
         }

         /// <summary>
         /// A Delete key is synthesized against the focused grid, and the selection is cleared
         /// afterwards so no rows stay highlighted.
         /// </summary>
         private void toolStripMenuItem2_Click(object sender, EventArgs e)
         {
             object g = _findSenderGrid();
             gridControlXYZ_KeyDown(g, new KeyEventArgs(Keys.Delete));
             if (g != null)
             {
                 // The first view of the grid is taken as a GridView, and its selection is cleared
                 // only when a grid was found.
                 var gg = g as DevExpress.XtraGrid.GridControl;
                 var gv = gg.Views[0] as DevExpress.XtraGrid.Views.Grid.GridView;
                 gv.ClearSelection();
             }
         }

         /// <summary>
         /// The grids are checked in the order X, Y, Z and the first focused one is returned. If
         /// none is focused, the result is null.
         /// </summary>
         private object _findSenderGrid()
         {
             if (this.gridControlX.IsFocused) return gridControlX;
             if (this.gridControlY.IsFocused) return gridControlY;
             if (this.gridControlZ.IsFocused) return gridControlZ;
             return null;
         }
         /// <summary>
         /// This write-only property only stores the string in m_dirty_str and does not touch any
         /// control.
         /// </summary>
         public string Dirty_String
         {
             set
             {
                 m_dirty_str = value;
             }
         }

         /// <summary>
         /// The value is kept in m_non_dirty_str in the same way as Dirty_String.
         /// </summary>
         public string NonDirty_String
         {
             set
             {
                 m_non_dirty_str = value;
             }
         }

         private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
         {

         }


         /// <summary>
         /// The count is backed by calcEditCountY, truncated to int on read, and set through the
         /// Invoke-or-direct pattern.
         /// </summary>
         public int util1_countY
         {
             get
             {
                 return (int)this.calcEditCountY.Value;
             }
             set
             {
                 invkDel method = delegate()
                 {

                     this.calcEditCountY.Value = (decimal)value;

                 };
                 try { this.Invoke(new invkDel(method)); }
                 catch { method(); }
             }
         }
         public double util1_stepY
         {
             get
             {
                 return (double)this.calcEditStepY.Value;
             }
             set
             {
                 invkDel method = delegate()
                 {

                     this.calcEditStepY.Value = (decimal)value;

                 };
                 try { this.Invoke(new invkDel(method)); }
                 catch { method(); }
             }
         }
         /// <summary>
         /// The count is backed by calcEdit_util2_cy and behaves like the other util2 counts.
         /// </summary>
         public int util2_countY
         {
             get
             {
                 return (int)this.calcEdit_util2_cy.Value;
             }
             set
             {
                 invkDel method = delegate()
                 {

                     this.calcEdit_util2_cy.Value = (decimal)value;

                 };
                 try { this.Invoke(new invkDel(method)); }
                 catch { method(); }
             }
         }
         public double util2_stepY
         {
             get
             {
                 return (double)this.calcEdit_util2_stepy.Value;
             }
             set
             {
                 invkDel method = delegate()
                 {

                     this.calcEdit_util2_stepy.Value = (decimal)value;

                 };
                 try { this.Invoke(new invkDel(method)); }
                 catch { method(); }
             }
         }
         /// <summary>
         /// The value is backed by calcEdit_util2_ground and converted between decimal and double
         /// like the other step values.
         /// </summary>
         public double util2_ground
         {
             get
             {
                 return (double)this.calcEdit_util2_ground.Value;
             }
             set
             {
                 invkDel method = delegate()
                 {

                     this.calcEdit_util2_ground.Value = (decimal)value;

                 };
                 try { this.Invoke(new invkDel(method)); }
                 catch { method(); }
             }
         }

         private void dockPanel1_Click(object sender, EventArgs e)
         {

         }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The designer's components container is released only on an explicit Dispose. When
            // disposing is false, only base.Dispose runs.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		}
}
