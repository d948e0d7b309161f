namespace CheckLicense
{
    partial class ChangeID
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label AttentionLabel;
        private System.Windows.Forms.Label InfoLabel;
        private System.Windows.Forms.Label LCurrentID;
        private System.Windows.Forms.Label LNewId;
        private System.Windows.Forms.TextBox BCurrentID;
        private System.Windows.Forms.TextBox BNewid;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AttentionLabel = new System.Windows.Forms.Label();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.LCurrentID = new System.Windows.Forms.Label();
            this.LNewId = new System.Windows.Forms.Label();
            this.BCurrentID = new System.Windows.Forms.TextBox();
            this.BNewid = new System.Windows.Forms.TextBox();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // AttentionLabel
            // 
            this.AttentionLabel.AutoSize = true;
            this.AttentionLabel.Location = new System.Drawing.Point(13, 13);
            this.AttentionLabel.Name = "AttentionLabel";
            this.AttentionLabel.Size = new System.Drawing.Size(52, 13);
            this.AttentionLabel.TabIndex = 0;
            this.AttentionLabel.Text = "Attention!";
            // 
            // InfoLabel
            // 
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.Location = new System.Drawing.Point(13, 38);
            this.InfoLabel.MaximumSize = new System.Drawing.Size(500, 100);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(194, 13);
            this.InfoLabel.TabIndex = 1;
            this.InfoLabel.Text = "Information about effects of changing id";
            // 
            // LCurrentID
            // 
            this.LCurrentID.AutoSize = true;
            this.LCurrentID.Location = new System.Drawing.Point(13, 99);
            this.LCurrentID.Name = "LCurrentID";
            this.LCurrentID.Size = new System.Drawing.Size(53, 13);
            this.LCurrentID.TabIndex = 2;
            this.LCurrentID.Text = "Current Id";
            // 
            // LNewId
            // 
            this.LNewId.AutoSize = true;
            this.LNewId.Location = new System.Drawing.Point(13, 159);
            this.LNewId.Name = "LNewId";
            this.LNewId.Size = new System.Drawing.Size(40, 13);
            this.LNewId.TabIndex = 3;
            this.LNewId.Text = "New id";
            // 
            // BCurrentID
            // 
            this.BCurrentID.Enabled = false;
            this.BCurrentID.Location = new System.Drawing.Point(12, 115);
            this.BCurrentID.Name = "BCurrentID";
            this.BCurrentID.Size = new System.Drawing.Size(407, 20);
            this.BCurrentID.TabIndex = 4;
            // 
            // BNewid
            // 
            this.BNewid.Location = new System.Drawing.Point(12, 175);
            this.BNewid.Name = "BNewid";
            this.BNewid.Size = new System.Drawing.Size(407, 20);
            this.BNewid.TabIndex = 5;
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(425, 175);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(123, 23);
            this.btnChange.TabIndex = 6;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(473, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(392, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ChangeID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 255);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.BNewid);
            this.Controls.Add(this.BCurrentID);
            this.Controls.Add(this.LNewId);
            this.Controls.Add(this.LCurrentID);
            this.Controls.Add(this.InfoLabel);
            this.Controls.Add(this.AttentionLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ChangeID";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChangeID";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
