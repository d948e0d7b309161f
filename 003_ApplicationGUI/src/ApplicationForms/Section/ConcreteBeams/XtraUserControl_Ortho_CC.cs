using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.ConcreteBeams
{
    /// <summary>
    /// The rectangular profile of a concrete column: the width, height and cover of
    /// XtraUserControl_Ortho, plus the reinforcement arrangement, the stirrups and the Lamda ratios.
    /// Values written from code raise no change events (InbatchMode), as in the base control.
    /// </summary>
    public class XtraUserControl_Ortho_CC : XtraUserControl_Ortho, IProfileOrtho_CC_Vco
    {
        private ComboBoxEdit comboBoxEditReinforcements;
        private ComboBoxEdit comboBoxEditStirrups;
        private CalcEdit calcEditLamda;
        private CalcEdit calcEditLamdaHor;
        private CalcEdit calcEditLamdaVer;

        public XtraUserControl_Ortho_CC()
        {
            comboBoxEditReinforcements = new ComboBoxEdit();
            comboBoxEditStirrups = new ComboBoxEdit();
            calcEditLamda = new CalcEdit();
            calcEditLamdaHor = new CalcEdit();
            calcEditLamdaVer = new CalcEdit();

            foreach (CC_ReinforcementsType_ViewSelector s in Enum.GetValues(typeof(CC_ReinforcementsType_ViewSelector)))
                comboBoxEditReinforcements.Properties.Items.Add(s);
            foreach (CC_Stirrups_ViewSelector s in Enum.GetValues(typeof(CC_Stirrups_ViewSelector)))
                comboBoxEditStirrups.Properties.Items.Add(s);

            int top = Size.Height;
            Control[] added = { comboBoxEditReinforcements, comboBoxEditStirrups, calcEditLamda, calcEditLamdaHor, calcEditLamdaVer };
            string[] captions = { "Reinforcement", "Stirrups", "Slenderness λ", "λ horizontal", "λ vertical" };
            for (int i = 0; i < added.Length; i++)
            {
                Control c = added[i];
                // Beside its label, as the width, height and cover of the base control.
                Controls.Add(new LabelControl { Text = captions[i], Location = new System.Drawing.Point(8, top + 3) });
                c.SetBounds(110, top, 100, c.Height);
                top += c.Height + 4;
                Controls.Add(c);
            }
            Size = new System.Drawing.Size(Size.Width, top);

            comboBoxEditReinforcements.SelectedIndexChanged += delegate { Raise(ReinforcementsType_Changed); };
            comboBoxEditStirrups.SelectedIndexChanged += delegate { Raise(StirrupsType_Changed); };
            calcEditLamda.EditValueChanged += delegate { Raise(Lamda_Changed); };
            calcEditLamdaHor.EditValueChanged += delegate { Raise(Lamda_hor_Changed); };
            calcEditLamdaVer.EditValueChanged += delegate { Raise(Lamda_ver_Changed); };
        }

        private void Raise(EventHandler handler)
        {
            if (InbatchMode) return;

            if (handler != null)
                handler(this, new EventArgs());
        }

        #region IProfileOrtho_CC_Vco Members

        public CC_ReinforcementsType_ViewSelector ReinforcementsType
        {
            get { return (CC_ReinforcementsType_ViewSelector)comboBoxEditReinforcements.SelectedIndex; }
            set
            {
                InbatchMode = true;
                comboBoxEditReinforcements.SelectedIndex = (int)value;
                InbatchMode = false;
            }
        }

        public CC_Stirrups_ViewSelector StirrupsType
        {
            get { return (CC_Stirrups_ViewSelector)comboBoxEditStirrups.SelectedIndex; }
            set
            {
                InbatchMode = true;
                comboBoxEditStirrups.SelectedIndex = (int)value;
                InbatchMode = false;
            }
        }

        public double Lamda
        {
            get { return (double)calcEditLamda.Value; }
            set
            {
                InbatchMode = true;
                calcEditLamda.Value = (decimal)value;
                InbatchMode = false;
            }
        }

        public bool Lamda_Enabled
        {
            set { calcEditLamda.Enabled = value; }
        }

        public double Lamda_hor
        {
            get { return (double)calcEditLamdaHor.Value; }
            set
            {
                InbatchMode = true;
                calcEditLamdaHor.Value = (decimal)value;
                InbatchMode = false;
            }
        }

        public bool Lamda_hor_Enabled
        {
            set { calcEditLamdaHor.Enabled = value; }
        }

        public double Lamda_ver
        {
            get { return (double)calcEditLamdaVer.Value; }
            set
            {
                InbatchMode = true;
                calcEditLamdaVer.Value = (decimal)value;
                InbatchMode = false;
            }
        }

        public bool Lamda_ver_Enabled
        {
            set { calcEditLamdaVer.Enabled = value; }
        }

        public event EventHandler Lamda_Changed;
        public event EventHandler Lamda_hor_Changed;
        public event EventHandler Lamda_ver_Changed;
        public event EventHandler ReinforcementsType_Changed;
        public event EventHandler StirrupsType_Changed;

        #endregion
    }
}
