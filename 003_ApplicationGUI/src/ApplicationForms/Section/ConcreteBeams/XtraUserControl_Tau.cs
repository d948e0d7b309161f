/*
 * Shows six section dimensions (H, Hf, Bf, Bw, B1 and Cover) as doubles, each held in its own
 * calculator editor, and raises a matching change event when an editor's value changes. Property
 * setters turn on the batch flag around their writes, and every handler checks that flag first, so
 * only edits from outside the setters reach subscribers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PassiveView;
using DevExpress.LookAndFeel;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.ConcreteBeams {
    public partial class XtraUserControl_Tau : XtraUserControl, IProfileTauVco {
        /// <summary>
        /// While true, the change events are not raised. Each property setter turns it off again
        /// after its write, even if a caller had set Inbatchmode to true beforehand.
        /// </summary>
        private bool m_inbatchmode = false;
        public XtraUserControl_Tau() {
            InitializeComponent();
            // Stops the control from taking its look-and-feel settings from a parent.
            LookAndFeel.ParentLookAndFeel = null;
        }
        public bool Inbatchmode {
            get { return m_inbatchmode; }
            set { m_inbatchmode = value; }
        }
        /// <summary>
        /// Raises the event only outside batch mode and only when it has at least one subscriber.
        /// </summary>
        private void calcEdit_h_EditValueChanged(object sender, EventArgs e) {
            if (!m_inbatchmode) {
                if (Tau_H_Changed != null) {
                    Tau_H_Changed(this, new EventArgs());
                }
            }
        }
        private void calcEdit_hf_EditValueChanged(object sender, EventArgs e) {
            if (!m_inbatchmode) {
                if (Tau_Hf_Changed != null) {
                    Tau_Hf_Changed(this, new EventArgs());
                }
            }
        }
        /// <summary>
        /// The bm editor feeds the Bf property and the Tau_Bf_Changed event.
        /// </summary>
        private void calcEdit_bm_EditValueChanged(object sender, EventArgs e) {
            if (!m_inbatchmode) {
                if (Tau_Bf_Changed != null) {
                    Tau_Bf_Changed(this, new EventArgs());
                }
            }
        }
        private void calcEdit_bw_EditValueChanged(object sender, EventArgs e) {
            if (!m_inbatchmode) {
                if (Tau_Bw_Changed != null) {
                    Tau_Bw_Changed(this, new EventArgs());
                }
            }
        }
        public double H {
            // The editor holds a decimal, which is converted to double on read.
            get { return (double)calcEdit_h.Value; }
            set {
                // Set before the write so that the EditValueChanged the editor raises during the
                // assignment is ignored.
                m_inbatchmode = true;
                // Casting NaN, infinity or a value outside the decimal range throws
                // OverflowException before the editor is changed.
                calcEdit_h.Value = (decimal)value;
                m_inbatchmode = false;
            }
        }
        public double Hf {
            get { return (double)calcEdit_hf.Value; }
            set {
                m_inbatchmode = true;
                calcEdit_hf.Value = (decimal)value;
                m_inbatchmode = false;
            }
        }
        public double Bf {
            // Bf is backed by the bm editor, not by an editor named for Bf.
            get { return (double)calcEdit_bm.Value; }
            set {
                m_inbatchmode = true;
                calcEdit_bm.Value = (decimal)value;
                m_inbatchmode = false;
            }
        }
        public double Bw {
            get { return (double)calcEdit_bw.Value; }
            set {
                m_inbatchmode = true;
                calcEdit_bw.Value = (decimal)value;
                m_inbatchmode = false;
            }
        }
        public double B1 {
            get { return (double)calcEdit_b1.Value; }
            set {
                m_inbatchmode = true;
                calcEdit_b1.Value = (decimal)value;
                m_inbatchmode = false;
            }
        }
        public double Cover {
            get { return (double)calcEditCover.Value; }
            set {
                m_inbatchmode = true;
                calcEditCover.Value = (decimal)value;
                m_inbatchmode = false;
            }
        }
        // Events declared at class level:
        public event EventHandler Tau_H_Changed;
        public event EventHandler Tau_Hf_Changed;
        public event EventHandler Tau_Bf_Changed;
        public event EventHandler Tau_Bw_Changed;
        public event EventHandler Tau_B1_Changed;
        public event EventHandler Tau_Cover_Changed;
        public event EventHandler Loaded;

        private void XtraUserControl_Tau_Enter(object sender, EventArgs e) {
        }
        private void calcEdit_b1_EditValueChanged(object sender, EventArgs e) {
            // Uses an early return for the same batch-mode check as the other handlers.
            if (m_inbatchmode) { return; }
            if (Tau_B1_Changed != null) {
                Tau_B1_Changed(this, new EventArgs());
            }
        }
        private void calcEditCover_EditValueChanged(object sender, EventArgs e) {
            if (m_inbatchmode) { return; }
            if (Tau_Cover_Changed != null) {
                Tau_Cover_Changed(this, new EventArgs());
            }
        }
    }
}
