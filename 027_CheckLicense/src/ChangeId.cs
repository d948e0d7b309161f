using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using WebLicense;

namespace CheckLicense
{
    public partial class ChangeID : Form
    {
        private Resourcer re;
        public Check.ACTIONS _act;
        public string newuser;
        private WebLicense.WebLicense lic;

        public ChangeID(Resourcer m_Re, WebLicense.WebLicense Lic, Check.ACTIONS act)
        {
          
            InitializeComponent();
            re = m_Re;
            // Returned unchanged unless a new id is accepted, so the caller keeps its earlier
            // action when nothing changes here.
            _act = act;
            lic = Lic;
            // Called from the constructor, so the texts and the current id are filled in before
            // ShowDialog.
            Load();
        }

        /// <summary>
        /// Load the interface with the appropriate values.
        /// </summary>
        private void Load()
        {
            this.Text = re.GetResourceString("ChangeID");

            AttentionLabel.Text = re.GetResourceString("Attention");
            InfoLabel.Text = re.GetResourceString("WarningInfo");
            LCurrentID.Text = re.GetResourceString("CurrentID");
            LNewId.Text = re.GetResourceString("NewID");
            btnChange.Text = re.GetResourceString("Changebtn");
            btnOK.Text = re.GetResourceString("OKbtn");
            btnCancel.Text = re.GetResourceString("Cancelbtn");

            BCurrentID.Text = lic.GetUserID();
        }

        /// <summary>
        /// Handles the Click event of the btnChange control.
        /// Change the current id with new id.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnChange_Click(object sender, EventArgs e)
        {
 
            // An empty box is ignored. The shown id, newuser and _act change only when lic accepts
            // the new id, and newuser stays null otherwise.
            if (!string.IsNullOrEmpty(BNewid.Text))
            {
                if (lic.SetNewUserID(BNewid.Text))
                {
                    _act = Check.ACTIONS.CHANGED_ID;
                    BCurrentID.Text = BNewid.Text;
                    newuser = BNewid.Text;
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btnOK control.
        /// User clicked OK Close dialog.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Closing does not roll back an accepted id. After several changes the last accepted
            // one stands.
            this.Close();
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
