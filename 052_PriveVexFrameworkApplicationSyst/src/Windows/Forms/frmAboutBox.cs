/*
 * Builds a fixed-layout About dialog in code. Its properties write straight into labels, so a
 * caller sets AppTitle, AppVersion and the others before showing it. Clicking a link passes that
 * link's data to Process.Start. The optional details button shows AppMoreInfo in a message box,
 * and OK closes the dialog with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PriveVex.Windows.Forms
{
    /// <summary>
    /// The About window: logo, title, description, versions, copyright, support text and web
    /// links. The details button shows the registration text.
    /// </summary>
    public class frmAboutBox : Form
    {
        /// <summary>
        /// These two are public fields, so callers set the logo and add links directly. Each added
        /// link needs LinkData, because the click handler calls ToString on it.
        /// </summary>
        public PictureBox CompanyImage = new PictureBox();
        public LinkLabel lnkWeb = new LinkLabel();
        private Label lblTitle = new Label();
        private Label lblDescription = new Label();
        private Label lblVersion = new Label();
        private Label lblNetVersion = new Label();
        private Label lblCNAFVersion = new Label();
        private Label lblCopyright = new Label();
        private Label lblSupportInfo = new Label();
        private Button btnDetails = new Button();
        private Button btnOK = new Button();
        private string m_appVersion = string.Empty;
        private string m_moreInfo = string.Empty;

        public frmAboutBox()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(420, 330);
            CompanyImage.SetBounds(12, 12, 96, 96);
            // Zoom scales the logo to fit the 96-pixel square and keeps its aspect ratio.
            CompanyImage.SizeMode = PictureBoxSizeMode.Zoom;
            lblTitle.SetBounds(120, 12, 288, 20);
            lblDescription.SetBounds(120, 36, 288, 36);
            lblVersion.SetBounds(120, 76, 288, 18);
            lblNetVersion.SetBounds(120, 96, 288, 18);
            lblCNAFVersion.SetBounds(120, 116, 288, 18);
            lblCopyright.SetBounds(12, 140, 396, 40);
            lblSupportInfo.SetBounds(12, 184, 396, 60);
            lnkWeb.SetBounds(12, 248, 396, 36);
            lnkWeb.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs e)
            {
                System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
            };
            btnDetails.SetBounds(252, 294, 75, 25);
            btnDetails.Text = "...";
            // Stays hidden until AppDetailsButton is set true.
            btnDetails.Visible = false;
            // Reads m_moreInfo at click time, so later AppMoreInfo changes show up, and uses the
            // form's title as the caption.
            btnDetails.Click += delegate { MessageBox.Show(this, m_moreInfo, this.Text); };
            btnOK.SetBounds(333, 294, 75, 25);
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            // OK is both the accept and the cancel button, so Enter and Escape both close the
            // dialog with DialogResult.OK.
            this.AcceptButton = btnOK;
            this.CancelButton = btnOK;
            this.Controls.AddRange(new Control[] { CompanyImage, lblTitle, lblDescription, lblVersion, lblNetVersion, lblCNAFVersion, lblCopyright, lblSupportInfo, lnkWeb, btnDetails, btnOK });
        }

        public string AppTitle
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public string AppDescription
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        public string AppVersion
        {
            get { return m_appVersion; }
            set
            {
                // Null is stored as empty and the label always gets the prefix: "2.1" shows
                // "Version 2.1" and null shows "Version ". Unlike the other properties, the getter
                // returns the raw value without the prefix.
                m_appVersion = value ?? string.Empty;
                lblVersion.Text = "Version " + m_appVersion;
            }
        }

        public string NetVersion
        {
            get { return lblNetVersion.Text; }
            set { lblNetVersion.Text = value; }
        }

        public string CNAFVersion
        {
            get { return lblCNAFVersion.Text; }
            set { lblCNAFVersion.Text = value; }
        }

        public string AppCopyright
        {
            get { return lblCopyright.Text; }
            set { lblCopyright.Text = value; }
        }

        public string AppSupportInfo
        {
            get { return lblSupportInfo.Text; }
            set { lblSupportInfo.Text = value; }
        }

        public string AppMoreInfo
        {
            get { return m_moreInfo; }
            // Null becomes empty, so the details message box never receives null text.
            set { m_moreInfo = value ?? string.Empty; }
        }

        public bool AppDetailsButton
        {
            get { return btnDetails.Visible; }
            set { btnDetails.Visible = value; }
        }
    }
}
