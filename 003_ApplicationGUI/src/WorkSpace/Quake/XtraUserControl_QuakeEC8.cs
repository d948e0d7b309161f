/*
 * Shows the EC8 seismic inputs: four numeric editors, three drop-down lists and one check box,
 * each row a caption followed by its editor. The presenter fills the drop-downs through the
 * write-only *_list properties and reads or writes values through the typed properties. Every
 * editor's change event goes through Raise, which stays silent while m_inbatchmode is set. The
 * setters set that flag around each write, so only edits by the user reach the subscribers. The
 * check box bypasses Raise and reports every change.
 */
using DevExpress.XtraEditors;
using PassiveView.WorkSpace;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ApplicationGUI.WorkSpace.Quake
{
    /// <summary>
    /// Seismic settings of EC8, the sibling of XtraUserControl_QuakeEAK2003: a behaviour factor
    /// per axis (Qx, Qy, Qz) where EAK2003 has one Q, and frame type in place of structure type.
    /// Values written from code raise no change events; user edits raise the matching _Changed.
    /// </summary>
    public class XtraUserControl_QuakeEC8 : DevExpress.XtraEditors.XtraUserControl, IQuakeDataEC8Vco
    {
        /// <summary>
        /// True only while a setter is writing an editor. The editors raise their change events
        /// during the write itself, so Raise sees the flag and suppresses the event.
        /// </summary>
        private bool m_inbatchmode;

        private CalcEdit calcEdit_qx = new CalcEdit();
        private CalcEdit calcEdit_qy = new CalcEdit();
        private CalcEdit calcEdit_qz = new CalcEdit();
        private CalcEdit calcEdit_a = new CalcEdit();
        private ComboBoxEdit comboBoxEditGround = new ComboBoxEdit();
        private ComboBoxEdit comboBoxEditImportance = new ComboBoxEdit();
        private ComboBoxEdit comboBoxEditFrame = new ComboBoxEdit();
        private CheckEdit checkEditUseAccEcc = new CheckEdit();

        public XtraUserControl_QuakeEC8()
        {
            LookAndFeel.ParentLookAndFeel = null;

            // With two columns the table flows its cells left to right. AddRow adds a label and
            // then its editor, so each pair fills one row in the order of these calls.
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            AddRow(table, "Qx", calcEdit_qx);
            AddRow(table, "Qy", calcEdit_qy);
            AddRow(table, "Qz", calcEdit_qz);
            AddRow(table, "a", calcEdit_a);
            AddRow(table, "Ground", comboBoxEditGround);
            AddRow(table, "Importance", comboBoxEditImportance);
            AddRow(table, "Frame", comboBoxEditFrame);
            // The check box has an empty caption, so the label cell of this last row stays blank.
            AddRow(table, "", checkEditUseAccEcc);
            Controls.Add(table);

            // Each user edit is forwarded through Raise, so a value written by Qx, Qy, Qz or Alpha
            // from code does not come back to the presenter as a change.
            calcEdit_qx.EditValueChanged += delegate { Raise(Qx_Changed); };
            calcEdit_qy.EditValueChanged += delegate { Raise(Qy_Changed); };
            calcEdit_qz.EditValueChanged += delegate { Raise(Qz_Changed); };
            calcEdit_a.EditValueChanged += delegate { Raise(Alpha_Changed); };
            comboBoxEditGround.SelectedIndexChanged += delegate { Raise(GroundType_Changed); };
            comboBoxEditImportance.SelectedIndexChanged += delegate { Raise(Importance_Changed); };
            comboBoxEditFrame.SelectedIndexChanged += delegate { Raise(FrameType_Changed); };
            // As in the EAK2003 control, this change is reported even when set from code.
            checkEditUseAccEcc.CheckedChanged += delegate
            {
                if (UseAccidentalEccentricities_Changed != null) UseAccidentalEccentricities_Changed(this, new System.EventArgs());
            };
            // Load is forwarded as Loaded, which lets the presenter fill lists and values once the
            // control is being shown.
            Load += delegate { if (Loaded != null) Loaded(this, new System.EventArgs()); };
        }

        /// <summary>
        /// Adds two cells, caption first, so the caption lands in the left column and the editor in
        /// the right one.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, string caption, Control editor)
        {
            LabelControl label = new LabelControl();
            label.Text = caption;
            table.Controls.Add(label);
            table.Controls.Add(editor);
        }

        /// <summary>
        /// Both checks must pass: no batch write is in progress and at least one handler is
        /// subscribed.
        /// </summary>
        private void Raise(System.EventHandler handler)
        {
            if (!m_inbatchmode)
                if (handler != null) handler(this, new System.EventArgs());
        }

        /// <summary>
        /// CalcEdit holds a decimal Value, which is returned here as a double.
        /// </summary>
        private double Get(CalcEdit edit)
        {
            return (double)edit.Value;
        }

        /// <summary>
        /// The flag is raised before the write and cleared after it. The EditValueChanged raised
        /// inside the write therefore finds the flag set and is not forwarded.
        /// </summary>
        private void Set(CalcEdit edit, double value)
        {
            m_inbatchmode = true;
            edit.Value = (decimal)value;
            m_inbatchmode = false;
        }

        /// <summary>
        /// The old items are cleared first, so each call replaces the whole list rather than
        /// appending to it.
        /// </summary>
        private void SetList(ComboBoxEdit combo, IEnumerable<string> value)
        {
            combo.Properties.Items.Clear();
            combo.Properties.Items.AddRange((List<string>)value);
        }

        /// <summary>
        /// Writes the shown text under the batch flag, so any SelectedIndexChanged that the write
        /// triggers does not reach the presenter.
        /// </summary>
        private void SetText(ComboBoxEdit combo, string value)
        {
            m_inbatchmode = true;
            combo.Text = value;
            m_inbatchmode = false;
        }

        #region IQuakeDataEC8Vco Members
        public double Qx { get { return Get(calcEdit_qx); } set { Set(calcEdit_qx, value); } }
        public double Qy { get { return Get(calcEdit_qy); } set { Set(calcEdit_qy, value); } }
        public double Qz { get { return Get(calcEdit_qz); } set { Set(calcEdit_qz, value); } }
        public double Alpha { get { return Get(calcEdit_a); } set { Set(calcEdit_a, value); } }

        /// <summary>
        /// The lists can only be set. The chosen entry is read back as text through GroundType,
        /// Importance and FrameType.
        /// </summary>
        public IEnumerable<string> GroundType_list { set { SetList(comboBoxEditGround, value); } }
        public string GroundType { get { return comboBoxEditGround.Text; } set { SetText(comboBoxEditGround, value); } }
        public IEnumerable<string> Importance_list { set { SetList(comboBoxEditImportance, value); } }
        public string Importance { get { return comboBoxEditImportance.Text; } set { SetText(comboBoxEditImportance, value); } }
        public IEnumerable<string> FrameType_list { set { SetList(comboBoxEditFrame, value); } }
        public string FrameType { get { return comboBoxEditFrame.Text; } set { SetText(comboBoxEditFrame, value); } }

        public event System.EventHandler Qx_Changed;
        public event System.EventHandler Qy_Changed;
        public event System.EventHandler Qz_Changed;
        public event System.EventHandler Alpha_Changed;
        public event System.EventHandler FrameType_Changed;
        public event System.EventHandler GroundType_Changed;
        public event System.EventHandler Importance_Changed;

        public bool UseAccidentalEccentricities
        {
            get { return checkEditUseAccEcc.Checked; }
            set
            {
                m_inbatchmode = true;
                checkEditUseAccEcc.Checked = value;
                m_inbatchmode = false;
            }
        }
        public event System.EventHandler UseAccidentalEccentricities_Changed;

        public event System.EventHandler Loaded;
        #endregion
    }
}
