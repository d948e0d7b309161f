/*
 * Base user control that gives derived controls an auto-scrolling, single-bordered 501 by 477
 * surface. Its constructor builds the layout first and then sets ParentLookAndFeel to null, so the
 * control keeps its own skin settings instead of taking them from the form that hosts it. Dispose
 * releases the designer container only when disposing is true.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Rows;
using PassiveView;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace ApplicationGUI.ApplicationForms.Structural
{
    public class XtraUserControl_BaseClass : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;

        private bool m_inbatchMode;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is only disposed on an explicit Dispose call, not from a finalizer,
            // and the base class is always told.
            if (disposing && components != null)
            {
                components.Dispose();
            }
           
                base.Dispose(disposing);
            
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // XtraUserControl_Base
            // 
            this.AutoScroll = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "XtraUserControl_Base";
            this.Size = new System.Drawing.Size(501, 477);
            this.ResumeLayout(false);

        }
        #endregion

        public XtraUserControl_BaseClass()
        {
            InitializeComponent();
           
            this.LookAndFeel.ParentLookAndFeel = null;
        }
    }
}
