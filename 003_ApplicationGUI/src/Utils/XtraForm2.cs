/*
 * Defines an empty form: its designer setup only creates a component container, sets a 300 by 300
 * size and the caption "XtraForm2", and Dispose releases that container before the base form.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ApplicationGUI.Utils
{
    public class XtraForm2 : XtraForm
    {
        private System.ComponentModel.IContainer components;

        public XtraForm2()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Size = new System.Drawing.Size(300, 300);
            this.Text = "XtraForm2";
        }

        #endregion
    }
}
