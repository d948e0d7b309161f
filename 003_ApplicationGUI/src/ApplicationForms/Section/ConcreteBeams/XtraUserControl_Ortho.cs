/*
 * Presents a bordered panel of three calculator editors for an orthogonal profile's width, height
 * and cover. Each editor is exposed as a double property and raises its own change event when the
 * user edits it. Every setter sets m_inbatchMode around its write, so the editor's
 * EditValueChanged handler returns before firing, which keeps code-driven updates from echoing
 * back to listeners. Values are converted between double and decimal on each read and write.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BasicOperations;
using PassiveView;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.ConcreteBeams
{
	public partial class XtraUserControl_Ortho : DevExpress.XtraEditors.XtraUserControl, IProfileOrthoVco
    {
        /// <summary>
        /// When true, all three EditValueChanged handlers return without raising events. Each
        /// setter sets it true and then false, so it is false after any setter even if InbatchMode
        /// had set it true before.
        /// </summary>
        bool m_inbatchMode;

        public XtraUserControl_Ortho()
		{
			InitializeComponent();
			// Detaches this control's look and feel from its parent's settings.
			this.LookAndFeel.ParentLookAndFeel = null;
		}

		#region PAssive View members

		public bool InbatchMode
        {
            get
            {
                return m_inbatchMode; ;
            }
            set
            {
                m_inbatchMode = value;
            }
        }

        #region IProfileRect Members

        private void calcEditH_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;

            if (Ortho_Height_Changed != null)
                Ortho_Height_Changed(this, new EventArgs());
        }

        private void calcEditW_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;

            if (Ortho_Width_Changed != null)
                Ortho_Width_Changed(this, new EventArgs());
        }

        public double Width
        {
            get
            {
                return (double)calcEditW.Value;
            }
            set
            {
                m_inbatchMode = true;
                // The decimal cast throws OverflowException for NaN, infinities or values outside
                // decimal's range, and no finally block resets m_inbatchMode in that case.
                calcEditW.Value = (decimal)value;
                m_inbatchMode = false;

            }
        }

        public double Height
        {
            get
            {
                return (double)calcEditH.Value;
            }
            set
            {
                m_inbatchMode = true;
                calcEditH.Value = (decimal)value;
                m_inbatchMode = false;
            }
        }

        public event System.EventHandler Ortho_Width_Changed;

        public event System.EventHandler Ortho_Height_Changed;

        public event System.EventHandler Loaded;

        #endregion

        #region IProfileOrthoVco Members

        private void calcEditCover_EditValueChanged(object sender, EventArgs e)
        {
            if (m_inbatchMode) return;

            if (Ortho_Cover_Changed != null)
                Ortho_Cover_Changed(this, new EventArgs());
        }

        public double Cover
        {
            get
            {
                return (double)calcEditCover.Value;
            }
            set
            {
                m_inbatchMode = true;
                calcEditCover.Value = (decimal)value;
                m_inbatchMode = false;
            }
        }

        public event System.EventHandler Ortho_Cover_Changed;

        #endregion


        #endregion
    }
}
