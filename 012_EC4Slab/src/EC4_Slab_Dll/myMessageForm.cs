/*
 * Fixed-size window, centred on screen, with no control box and no taskbar entry, holding a label
 * and a progress bar. Callers change its text with SetLabel and advance the bar with InformProg.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EC4_Slab_Dll {

    /// <summary>
    /// Small progress window shown while a calculation is running.
    /// </summary>
    public class myMessageForm : Form {

        private Label label1;
        private ProgressBar progressBar1;
        private System.ComponentModel.Container components = null;

        public myMessageForm() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label1 = new Label();
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(40, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(288, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "Calculating...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(40, 80);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(288, 23);
            this.progressBar1.TabIndex = 1;
            // 
            // myMessageForm
            // 
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(376, 126);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "myMessageForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.myMessageForm_Load);
            this.ResumeLayout(false);
        }

        private void myMessageForm_Load(object sender, EventArgs e) {
        }

        public void SetLabel(string str) {
            label1.Text = str;
        }

        /// <summary>
        /// Wraps the bar to Minimum once it reaches Maximum, so repeated calls keep cycling instead
        /// of staying full. Example with the ProgressBar defaults 0 to 100, step 10: at 100 it
        /// resets to 0 and then steps to 10.
        /// </summary>
        public void InformProg() {
            if (progressBar1.Value == progressBar1.Maximum) {
                progressBar1.Value = progressBar1.Minimum;
            }
            progressBar1.PerformStep();
        }
    }
}
