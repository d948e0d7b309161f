/*
 * A small dialog for viewing and replacing the user ID held by a License. The constructor builds
 * the controls, swaps their placeholder texts for localized strings and fills the read-only
 * current box from License.GetUserID. The apply button sends a non-empty new ID through
 * License.SetUserID and copies it to the current box only when that call reports success.
 */
using System;
using EC4.BaseTypes;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LicenseLibrary
{
	/// <summary>
	/// Summary description for changeUser.
	/// </summary>
	public class ChangeUser : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label Title;
		private System.Windows.Forms.Label NewLabel;
		private EC4.BaseTypes.Resourcer m_RM=null;
		private System.Windows.Forms.Button OKbtn;
		private System.Windows.Forms.Button Cancelbtn;
		private System.Windows.Forms.Label CurrentLabel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TextBox CurBox;
		private System.Windows.Forms.TextBox NewBox;
		private License license;

		/// <summary>
		/// InitializeComponent must run before the text assignments because the controls are
		/// created there; GetUserID runs the helper synchronously, so construction waits on it.
		/// </summary>
		public ChangeUser(Resourcer Re, License lic)
		{
			m_RM=Re;
			license=lic;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Text=m_RM.GetString("CH_USER_FTITLE");
			Title.Text=m_RM.GetString("CH_USER_TITLE");
			CurrentLabel.Text=m_RM.GetString("CH_USER_CURRENT");
			CurBox.Text=lic.GetUserID();
			NewLabel.Text=m_RM.GetString("CH_USER_NEW");
			button1.Text=m_RM.GetString("CH_USER_BUTTON");
			OKbtn.Text=m_RM.GetString("BTN_OK");
			Cancelbtn.Text=m_RM.GetString("BTN_CANCEL");
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChangeUser));
			this.Title = new System.Windows.Forms.Label();
			this.CurrentLabel = new System.Windows.Forms.Label();
			this.NewLabel = new System.Windows.Forms.Label();
			this.NewBox = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.OKbtn = new System.Windows.Forms.Button();
			this.Cancelbtn = new System.Windows.Forms.Button();
			this.CurBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// Title
			// 
			this.Title.Location = new System.Drawing.Point(16, 16);
			this.Title.Name = "Title";
			this.Title.Size = new System.Drawing.Size(520, 48);
			this.Title.TabIndex = 0;
			this.Title.Text = "label1";
			// 
			// CurrentLabel
			// 
			this.CurrentLabel.Location = new System.Drawing.Point(16, 80);
			this.CurrentLabel.Name = "CurrentLabel";
			this.CurrentLabel.Size = new System.Drawing.Size(168, 23);
			this.CurrentLabel.TabIndex = 1;
			this.CurrentLabel.Text = "label2";
			// 
			// NewLabel
			// 
			this.NewLabel.Location = new System.Drawing.Point(16, 120);
			this.NewLabel.Name = "NewLabel";
			this.NewLabel.Size = new System.Drawing.Size(168, 23);
			this.NewLabel.TabIndex = 2;
			this.NewLabel.Text = "label3";
			// 
			// NewBox
			// 
			this.NewBox.Location = new System.Drawing.Point(192, 120);
			this.NewBox.Name = "NewBox";
			this.NewBox.Size = new System.Drawing.Size(200, 20);
			this.NewBox.TabIndex = 3;
			this.NewBox.Text = "";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(408, 120);
			this.button1.Name = "button1";
			this.button1.TabIndex = 4;
			this.button1.Text = "button1";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// OKbtn
			// 
			this.OKbtn.Location = new System.Drawing.Point(368, 168);
			this.OKbtn.Name = "OKbtn";
			this.OKbtn.TabIndex = 5;
			this.OKbtn.Text = "button2";
			this.OKbtn.Click += new System.EventHandler(this.OKbtn_Click);
			// 
			// Cancelbtn
			// 
			this.Cancelbtn.Location = new System.Drawing.Point(456, 168);
			this.Cancelbtn.Name = "Cancelbtn";
			this.Cancelbtn.TabIndex = 6;
			this.Cancelbtn.Text = "button3";
			this.Cancelbtn.Click += new System.EventHandler(this.Cancelbtn_Click);
			// 
			// CurBox
			// 
			this.CurBox.Location = new System.Drawing.Point(192, 80);
			this.CurBox.Name = "CurBox";
			this.CurBox.ReadOnly = true;
			this.CurBox.Size = new System.Drawing.Size(200, 20);
			this.CurBox.TabIndex = 7;
			this.CurBox.Text = "";
			// 
			// ChangeUser
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(546, 208);
			this.Controls.Add(this.CurBox);
			this.Controls.Add(this.Cancelbtn);
			this.Controls.Add(this.OKbtn);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.NewBox);
			this.Controls.Add(this.NewLabel);
			this.Controls.Add(this.CurrentLabel);
			this.Controls.Add(this.Title);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ChangeUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ChangeUser";
			this.ResumeLayout(false);

		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Only an exactly empty box is skipped; whitespace is sent as is. A failed SetUserID
			// leaves the current box unchanged and shows no message.
			if(!NewBox.Text.Equals(String.Empty))
			{
				if(license.SetUserID(NewBox.Text))
				{
					CurBox.Text=NewBox.Text;
				}
			}		

			
		}

		/// <summary>
		/// Neither button sets DialogResult, so OK and Cancel end the dialog the same way, and an
		/// ID already applied with button1 stays applied.
		/// </summary>
		private void OKbtn_Click(object sender, System.EventArgs e)
		{
			this.Close();		
		}

		private void Cancelbtn_Click(object sender, System.EventArgs e)
		{
			this.Close();		
		}
	}
}
