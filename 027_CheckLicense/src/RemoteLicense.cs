/*
 * Shows a license error and offers two recoveries. Check.ShowError builds this form with already
 * localized error text, shows it modally, then reads act back to decide how to rerun its checks.
 * Changing the user ID through ChangeID can set act to CHANGED_ID, and importing a License.lic
 * file sets LOAD_FILE. All visible texts come from Resourcer when the form loads.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;

namespace CheckLicense
{
    public partial class RemoteLicense : Form
    {
        private Resourcer re;
        private String error;
        private WebLicense.WebLicense lic;
        /// <summary>
        /// Starts as the value passed in and is read by the caller after ShowDialog returns; OK and
        /// Cancel only close the form, so neither one alters it.
        /// </summary>
        public Check.ACTIONS act;
        public RemoteLicense(Resourcer m_re, WebLicense.WebLicense Lic, string Error, Check.ACTIONS Action)
        {
            InitializeComponent();
            this.re = m_re;
            this.lic = Lic;
            act = Action;
            this.error = Error;
        }

        private void RemoteLicense_Load(object sender, EventArgs e)
        {
            this.Text = re.GetResourceString("TITLE");
   
            btnOK.Text = re.GetResourceString("OKbtn");
            btnCancel.Text = re.GetResourceString("Cancelbtn");
            LCurUsercode.Text = re.GetResourceString("CurrentID");
            btnChangeId.Text = re.GetResourceString("ChangeID");

            LicError.Text = String.Format("{0} {1}", re.GetResourceString("LicError"), error);
            ContactInfo.Text = re.GetResourceString("ContactInfo");
            GuidLabel.Text = re.GetResourceString("GuidLabel");
            
            LFileOpen.Text = re.GetResourceString("WhenFileGot");
            LFileLocation.Text = re.GetResourceString("FileLocation");
            btnOpen.Text = re.GetResourceString("OpenFile");

            BCurUserCode.Text = lic.GetUserID();
            // This code goes into a read-only box, so the user can select and copy it but not edit
            // it.
            BGuidBox.Text = lic.GetGuid();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeId_Click(object sender, EventArgs e)
        {
            ChangeID cId = new ChangeID(re, lic, act);
            cId.ShowDialog();
            // ChangeID hands back the act it received unless a change succeeds, so a failed or
            // abandoned change keeps the earlier value, such as LOAD_FILE from a previous import.
            act = cId._act;
            if (act == Check.ACTIONS.CHANGED_ID)
            {
                BCurUserCode.Text = cId.newuser;
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            string filename;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = re.GetResourceString("OpenTitle");
            // Only files named exactly License.lic can be picked.
            openFileDialog.Filter = "License files (License.lic)|License.lic";

            if (DialogResult.OK == openFileDialog.ShowDialog())
            {
                filename = openFileDialog.FileName;
                if (File.Exists(filename))
                {
                    try
                    {
                        string path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                        path += "/VELRANEX/License.lic";
                        // The third argument overwrites any license file already at the target
                        // path.
                        File.Copy(filename, path, true);

                        // These steps run only after the copy succeeds; an IOException leaves act
                        // and the text box as they were and shows the message instead.
                        act = Check.ACTIONS.LOAD_FILE;
                        BFileLocation.Text = filename;
                        lic.Reset();
                    }
                    catch (IOException IOe)
                    {
                        MessageBox.Show(string.Format("{0}\n{1}", re.GetResourceString("ImportError"), IOe.Message),
                               re.GetResourceString("TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        
                    }
                    
                }
            }
        }
    }
}
