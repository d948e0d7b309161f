namespace ApplicationGUI.Utils
{
    partial class XtraFormLocationTool
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.TextEdit textEditT;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Windows 窗体设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormLocationTool));
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.textEditT = new DevExpress.XtraEditors.TextEdit();
			this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditT.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			// 
			// textEditT
			// 
			resources.ApplyResources(this.textEditT, "textEditT");
			this.textEditT.BackgroundImage = null;
			this.textEditT.EditValue = null;
			this.textEditT.Name = "textEditT";
			this.textEditT.Properties.AccessibleDescription = null;
			this.textEditT.Properties.AccessibleName = null;
			this.textEditT.Properties.AutoHeight = ((bool)(resources.GetObject("textEditT.Properties.AutoHeight")));
			this.textEditT.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditT.Properties.Mask.AutoComplete")));
			this.textEditT.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditT.Properties.Mask.BeepOnError")));
			this.textEditT.Properties.Mask.EditMask = resources.GetString("textEditT.Properties.Mask.EditMask");
			this.textEditT.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditT.Properties.Mask.IgnoreMaskBlank")));
			this.textEditT.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditT.Properties.Mask.MaskType")));
			this.textEditT.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditT.Properties.Mask.PlaceHolder")));
			this.textEditT.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditT.Properties.Mask.SaveLiteral")));
			this.textEditT.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditT.Properties.Mask.ShowPlaceHolders")));
			this.textEditT.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditT.Properties.Mask.UseMaskAsDisplayFormat")));
			// 
			// simpleButtonApply
			// 
			this.simpleButtonApply.AccessibleDescription = null;
			this.simpleButtonApply.AccessibleName = null;
			resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
			this.simpleButtonApply.BackgroundImage = null;
			this.simpleButtonApply.Image = global::ApplicationGUI.Properties.Resources.dblast;
			this.simpleButtonApply.Name = "simpleButtonApply";
			this.simpleButtonApply.Click += new System.EventHandler(simpleButtonGo_Click);
			// 
			// XtraFormLocationTool
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.simpleButtonApply);
			this.Controls.Add(this.textEditT);
			this.Icon = null;
			this.Name = "XtraFormLocationTool";
			this.ShowIcon = false;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormLocationTool_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditT.Properties)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion


	}
}
