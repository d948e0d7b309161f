/*
 * User control that shows a grade in a drop-down and four numbers in calculator editors, exposing
 * them through IMaterialStudVCO as properties with matching change events. Each property setter
 * sets m_inbatchMode before writing to its editor and clears it afterwards. The editor's
 * EditValueChanged handler checks that flag, so a value written through a property raises no
 * public event. Edits made while the flag is false are forwarded as grade_Changed, E_Changed and
 * so on, and Loaded is raised from the control's Load event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PassiveView.ApplicationManagement.Material;

namespace ApplicationGUI.ApplicationForms.Material
{
    public partial class MatStudView : DevExpress.XtraEditors.XtraUserControl,  IMaterialStudVCO
    {
           public MatStudView()
            {
                InitializeComponent();

                // Setting ParentLookAndFeel to null keeps this control's look-and-feel from being
                // taken over from a parent control.
                this.LookAndFeel.ParentLookAndFeel = null;
            }

        #region methods

            /// <summary>
            /// True only while a setter is writing to an editor; every change handler tests it to
            /// suppress its event.
            /// </summary>
            private bool m_inbatchMode = false;


            private void MatStudView_Load(object sender, EventArgs e)
            {
                // With no subscriber this does nothing; the event carries an empty EventArgs.
                if (Loaded != null) Loaded(this, new EventArgs());
            }

            private void comboBoxEditSG_EditValueChanged(object sender, EventArgs e)
            {
                // The two unbraced ifs nest, so the event fires only when both checks pass: not in
                // batch mode and at least one subscriber.
                if (!m_inbatchMode)
                if (grade_Changed != null)
                    grade_Changed(this, new EventArgs());
            }

            private void calcEditE_EditValueChanged(object sender, EventArgs e)
            {
                if (!m_inbatchMode)
                    if (E_Changed != null)
                    E_Changed(this, new EventArgs());
            }

            private void calcEditN_EditValueChanged(object sender, EventArgs e)
            {
                if (!m_inbatchMode)
                    if (N_Changed != null)
                    N_Changed(this, new EventArgs());
            }

            private void calcEditaT_EditValueChanged(object sender, EventArgs e)
            {
                if (!m_inbatchMode)
                    if (aT_Changed != null)
                        aT_Changed(this, new EventArgs());
            }

            private void calcEditro_EditValueChanged(object sender, EventArgs e)
            {
                if (!m_inbatchMode)
                    if (ro_Changed != null)
                        ro_Changed(this, new EventArgs());
            }

        #endregion

            #region IMaterialStudVCO Members

            /// <summary>
            /// Reads the combo's text; the designer disables its text editor, so the text is set
            /// either from the list or through this setter.
            /// </summary>
            public string grade
            {
                get
                {
                    return comboBoxEditSG.Text;
                }
                set
                {
                    m_inbatchMode = true;
                    comboBoxEditSG.Text = value;
                    m_inbatchMode = false;
                }
            }

            public IEnumerable<string> grade_List
            {
                set
                {
                    // Copies the sequence into a new list and appends it to the existing items, so
                    // setting it twice keeps both sets.
                    comboBoxEditSG.Properties.Items.AddRange(value == null ? null : new List<string>(value));
                }
            }
            
            public event EventHandler grade_Changed;

            /// <summary>
            /// The editor stores decimal; the double-to-decimal cast throws OverflowException for
            /// NaN, infinity or values beyond the decimal range, while 2.1e11, for example,
            /// converts without loss.
            /// </summary>
            public double E
            {
                get
                {
                    return (double) calcEditE.Value;
                }
                set
                {
                    m_inbatchMode = true;
                    calcEditE.Value = (decimal) value;
                    m_inbatchMode = false;
                }
            }

            public event EventHandler E_Changed;

            public double N
            {
                get
                {
                    return (double) calcEditN.Value;
                }
                set
                {
                    m_inbatchMode = true;
                    calcEditN.Value = (decimal) value;
                    m_inbatchMode = false;
                }
            }

            public event EventHandler N_Changed;

            public double aT
            {
                get
                {
                    return (double)calcEditaT.Value;
                }
                set
                {
                    m_inbatchMode = true;
                    calcEditaT.Value = (decimal)value;
                    m_inbatchMode = false;
                }
            }

            public event EventHandler aT_Changed;

            public double ro
            {
                get
                {
                    return (double)calcEditro.Value;
                }
                set
                {
                    m_inbatchMode = true;
                    calcEditro.Value = (decimal)value;
                    m_inbatchMode = false;
                }
            }

            public event EventHandler ro_Changed;

            public event EventHandler Loaded;

            /// <summary>
            /// Write-only; it sets the highlighted name label and nothing else.
            /// </summary>
            public string Title
            {
                set
                {
                    m_inbatchMode = true;
                    labelControlName.Text = value;
                    m_inbatchMode = false;
                }
            }

            #endregion
    }
}
