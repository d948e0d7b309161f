/*
 * A dialog shown with a message built from a resource key. It displays the current user and the
 * license GUID, and lets the user pick a .lic file or switch users through the ChangeUser dialog.
 * A chosen file is copied over the license file in the local application data folder, and the
 * shared License object is then reset. After the dialog closes, callers read getLoadedFile to
 * learn whether a new file was installed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using EC4.BaseTypes;

namespace LicenseLibrary {
	public class RemoteLicense : System.Windows.Forms.Form {
		private Label GuidLabel;
		private TextBox ShowGuidBox;
		private Label FileLabel;
		private Button LoadLicButton;
		private Label ContactLabel;
		private Button ChangeButton;
		private Resourcer m_RM;
		private License license;
		private Label ErrorLabel;
		private Label CurUserLabel;
		private TextBox CurUserBox;
		private Button OKbtn;
		private Button Cancelbtn;
		/// <summary>
		/// Starts false and is set true only after a license file has been copied successfully.
		/// </summary>
		private bool loaded_file;
		private TextBox PathBox;
		private Label FilePathLabel;
		public bool getLoadedFile() { return loaded_file; }
		// Required designer variable.
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Control texts must be set after InitializeComponent, which creates the controls; license
		/// must be assigned before RemoteLicCODE is called. The res key's text is appended to the
		/// title text in ErrorLabel.
		/// </summary>
		public RemoteLicense(Resourcer Re, string res, string User, License lic) {
			m_RM = Re;
			InitializeComponent();
			license = lic;
			loaded_file = false;
			this.Text = m_RM.GetString("REMOTE_FORM");
			ContactLabel.Text = m_RM.GetString("REMOTE_CONTACT");
			CurUserBox.Text = User;
			CurUserLabel.Text = m_RM.GetString("REMOTE_USER");
			ErrorLabel.Text = " " +m_RM.GetString("REMOTE_TITLE") + " " + m_RM.GetString(res);
			FileLabel.Text = m_RM.GetString("REMOTE_OPEN");
			GuidLabel.Text = m_RM.GetString("REMOTE_GUID");
			FilePathLabel.Text = m_RM.GetString("REMOTE_FILE");
			ShowGuidBox.Text = RemoteLicCODE();
			LoadLicButton.Text = m_RM.GetString("REMOTE_BUTTON");
			ChangeButton.Text = m_RM.GetString("REMOTE_BUTTON_2");
			OKbtn.Text = m_RM.GetString("BTN_OK");
			Cancelbtn.Text = m_RM.GetString("BTN_CANCEL");
		}
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RemoteLicense));
			this.ErrorLabel = new System.Windows.Forms.Label();
			this.GuidLabel = new System.Windows.Forms.Label();
			this.ShowGuidBox = new System.Windows.Forms.TextBox();
			this.FileLabel = new System.Windows.Forms.Label();
			this.LoadLicButton = new System.Windows.Forms.Button();
			this.ContactLabel = new System.Windows.Forms.Label();
			this.ChangeButton = new System.Windows.Forms.Button();
			this.PathBox = new System.Windows.Forms.TextBox();
			this.CurUserLabel = new System.Windows.Forms.Label();
			this.CurUserBox = new System.Windows.Forms.TextBox();
			this.OKbtn = new System.Windows.Forms.Button();
			this.Cancelbtn = new System.Windows.Forms.Button();
			this.FilePathLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// ErrorLabel
			// 
			this.ErrorLabel.Location = new System.Drawing.Point(16, 80);
			this.ErrorLabel.Name = "ErrorLabel";
			this.ErrorLabel.Size = new System.Drawing.Size(512, 32);
			this.ErrorLabel.TabIndex = 0;
			this.ErrorLabel.Text = "Title";
			// 
			// GuidLabel
			// 
			this.GuidLabel.Location = new System.Drawing.Point(16, 152);
			this.GuidLabel.Name = "GuidLabel";
			this.GuidLabel.Size = new System.Drawing.Size(504, 23);
			this.GuidLabel.TabIndex = 1;
			this.GuidLabel.Text = "label1";
			// 
			// ShowGuidBox
			// 
			this.ShowGuidBox.Location = new System.Drawing.Point(24, 184);
			this.ShowGuidBox.Name = "ShowGuidBox";
			this.ShowGuidBox.ReadOnly = true;
			this.ShowGuidBox.Size = new System.Drawing.Size(352, 20);
			this.ShowGuidBox.TabIndex = 2;
			this.ShowGuidBox.Text = "textBox1";
			// 
			// FileLabel
			// 
			this.FileLabel.Location = new System.Drawing.Point(16, 216);
			this.FileLabel.Name = "FileLabel";
			this.FileLabel.Size = new System.Drawing.Size(504, 23);
			this.FileLabel.TabIndex = 3;
			this.FileLabel.Text = "label2";
			// 
			// LoadLicButton
			// 
			this.LoadLicButton.Location = new System.Drawing.Point(392, 280);
			this.LoadLicButton.Name = "LoadLicButton";
			this.LoadLicButton.Size = new System.Drawing.Size(96, 23);
			this.LoadLicButton.TabIndex = 4;
			this.LoadLicButton.Text = "button1";
			this.LoadLicButton.Click += new System.EventHandler(this.LoadLicButton_Click);
			// 
			// ContactLabel
			// 
			this.ContactLabel.Location = new System.Drawing.Point(16, 120);
			this.ContactLabel.Name = "ContactLabel";
			this.ContactLabel.Size = new System.Drawing.Size(512, 24);
			this.ContactLabel.TabIndex = 5;
			this.ContactLabel.Text = "Title2";
			// 
			// ChangeButton
			// 
			this.ChangeButton.Location = new System.Drawing.Point(392, 40);
			this.ChangeButton.Name = "ChangeButton";
			this.ChangeButton.Size = new System.Drawing.Size(128, 23);
			this.ChangeButton.TabIndex = 7;
			this.ChangeButton.Text = "button1";
			this.ChangeButton.Click += new System.EventHandler(this.ChangeButton_Click);
			// 
			// PathBox
			// 
			this.PathBox.Location = new System.Drawing.Point(24, 280);
			this.PathBox.Name = "PathBox";
			this.PathBox.ReadOnly = true;
			this.PathBox.Size = new System.Drawing.Size(352, 20);
			this.PathBox.TabIndex = 8;
			this.PathBox.Text = "";
			// 
			// CurUserLabel
			// 
			this.CurUserLabel.Location = new System.Drawing.Point(16, 16);
			this.CurUserLabel.Name = "CurUserLabel";
			this.CurUserLabel.Size = new System.Drawing.Size(199, 23);
			this.CurUserLabel.TabIndex = 9;
			this.CurUserLabel.Text = "label1";
			// 
			// CurUserBox
			// 
			this.CurUserBox.Location = new System.Drawing.Point(24, 40);
			this.CurUserBox.Name = "CurUserBox";
			this.CurUserBox.ReadOnly = true;
			this.CurUserBox.Size = new System.Drawing.Size(352, 20);
			this.CurUserBox.TabIndex = 10;
			this.CurUserBox.Text = "textBox1";
			// 
			// OKbtn
			// 
			this.OKbtn.Location = new System.Drawing.Point(360, 328);
			this.OKbtn.Name = "OKbtn";
			this.OKbtn.TabIndex = 11;
			this.OKbtn.Text = "button2";
			this.OKbtn.Click += new System.EventHandler(this.OKbtn_Click);
			// 
			// Cancelbtn
			// 
			this.Cancelbtn.Location = new System.Drawing.Point(448, 328);
			this.Cancelbtn.Name = "Cancelbtn";
			this.Cancelbtn.TabIndex = 12;
			this.Cancelbtn.Text = "button3";
			this.Cancelbtn.Click += new System.EventHandler(this.Cancelbtn_Click);
			// 
			// FilePathLabel
			// 
			this.FilePathLabel.Location = new System.Drawing.Point(16, 248);
			this.FilePathLabel.Name = "FilePathLabel";
			this.FilePathLabel.Size = new System.Drawing.Size(280, 23);
			this.FilePathLabel.TabIndex = 13;
			this.FilePathLabel.Text = "label2";
			// 
			// RemoteLicense
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(538, 368);
			this.Controls.Add(this.FilePathLabel);
			this.Controls.Add(this.Cancelbtn);
			this.Controls.Add(this.OKbtn);
			this.Controls.Add(this.CurUserBox);
			this.Controls.Add(this.CurUserLabel);
			this.Controls.Add(this.PathBox);
			this.Controls.Add(this.ChangeButton);
			this.Controls.Add(this.ContactLabel);
			this.Controls.Add(this.LoadLicButton);
			this.Controls.Add(this.FileLabel);
			this.Controls.Add(this.ShowGuidBox);
			this.Controls.Add(this.GuidLabel);
			this.Controls.Add(this.ErrorLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "RemoteLicense";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
		#endregion

		private void LoadLicButton_Click(object sender, System.EventArgs e) {
			System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
			ofd.Title = m_RM.GetString("LIC_OPEN_TITLE");
			ofd.Filter = m_RM.GetString("LIC_FILE_TYPE") + " (*.lic)|*.lic";
			System.Windows.Forms.DialogResult dr = ofd.ShowDialog();
			string licloc;			
 
			if(System.Windows.Forms.DialogResult.OK == dr) {
				// Copies the file to LocalApplicationData plus "/C.C.S/License.lic", overwriting
				// any existing file. If the dialog is cancelled, nothing changes.
				licloc = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
				licloc += @"/C.C.S/";
				System.IO.File.Copy(ofd.FileName, licloc+"License.lic",true);
				license.Reset();
				loaded_file = true;
				PathBox.Text = ofd.FileName;
			}
		}
		private string RemoteLicCODE() {
			string tmp = license.GetGuid();
			// A null GUID is shown as "n/a".
			if( tmp != null) return tmp;
			return("n/a");
		}
		private void ChangeButton_Click(object sender, System.EventArgs e) {
			ChangeUser CU = new ChangeUser(m_RM, license);
			CU.ShowDialog();
			// Re-reads the user ID after the modal dialog closes, since ChangeUser may have
			// changed it.
			CurUserBox.Text = license.GetUserID();
		}
		/// <summary>
		/// OK and Cancel both only close the form without setting DialogResult, so getLoadedFile is
		/// the only result.
		/// </summary>
		private void OKbtn_Click(object sender, System.EventArgs e) {
			Close();
		}
		private void Cancelbtn_Click(object sender, System.EventArgs e) {
			Close();
		}
	}
}
