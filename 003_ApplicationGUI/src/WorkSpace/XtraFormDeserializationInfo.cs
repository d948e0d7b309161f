/*
 * Progress window without a control box or icon, showing a marquee bar and a status label. The
 * Message setter writes the label through Invoke, but only after the form's visibility has changed
 * at least once. Messages sent before that, and any exception from Invoke, are dropped. The same
 * flag also gates OnClosed.
 */
using System;
using System.Windows.Forms;
using BasicOperations;
using PassiveView;
using PassiveView.WorkSpace;
namespace ApplicationGUI.WorkSpace
{
	public class XtraFormDeserializationInfo : DevExpress.XtraEditors.XtraForm, PassiveView.WorkSpace.IMessageListenerVco
	{
		#region IMessageListenerVco Members
		private delegate void InformMessageBoardDelegate(string message, BasicOperations.MESSAGE_TYPE type);
		private bool m_on_shown_called = false;
		private void InformMessageBoard(string message,MESSAGE_TYPE type)
		{
			// The message type is received, but only the text is displayed.
			labelControlInfo.Text = message;
		}
		
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			// Set on any visibility change, including hiding, and never cleared, so later messages
			// always reach the label.
			m_on_shown_called = true;
		}

        public PassiveView.Message Message
        {
            set
            {
                try
                {
                    // An early return keeps Invoke from running before the label has a window
                    // handle.
                    if (!m_on_shown_called) return;
                    labelControlInfo.Invoke(new InformMessageBoardDelegate(InformMessageBoard), value.message, value.type);
                }
                catch (Exception)
                {

                }
            }
        }
		#endregion
		protected override void OnClosed(EventArgs e)
		{
			// Until the form has changed visibility, base.OnClosed is skipped, so subscribers to
			// Closed are not notified.
			if (!m_on_shown_called) return;
			base.OnClosed(e);
		}

  #region Windows Form Designer generated code
  /// <summary>
  /// The designer variable.
  /// </summary>
  private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
    private DevExpress.XtraEditors.LabelControl labelControlInfo;

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">
  /// true if managed resources should be disposed; otherwise, false.
  /// </param>
  protected override void Dispose(bool disposing)
  {
	if (disposing && (components != null))
	{
	  components.Dispose();
	}
	base.Dispose(disposing);
  }

  /// <summary>
  /// Required method for Designer support - do not modify
  /// the contents of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormDeserializationInfo));
      this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
      this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // marqueeProgressBarControl1
      // 
      resources.ApplyResources(this.marqueeProgressBarControl1, "marqueeProgressBarControl1");
      this.marqueeProgressBarControl1.BackgroundImage = null;
      this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
      this.marqueeProgressBarControl1.Properties.AccessibleDescription = null;
      this.marqueeProgressBarControl1.Properties.AccessibleName = null;
      this.marqueeProgressBarControl1.Properties.AutoHeight = ((bool)(resources.GetObject("marqueeProgressBarControl1.Properties.AutoHeight")));
      // 
      // labelControlInfo
      // 
      this.labelControlInfo.AccessibleDescription = null;
      this.labelControlInfo.AccessibleName = null;
      resources.ApplyResources(this.labelControlInfo, "labelControlInfo");
      this.labelControlInfo.Name = "labelControlInfo";
      // 
      // XtraFormDeserializationInfo
      // 
      this.AccessibleDescription = null;
      this.AccessibleName = null;
      resources.ApplyResources(this, "$this");
      this.BackgroundImage = null;
      this.ControlBox = false;
      this.Controls.Add(this.labelControlInfo);
      this.Controls.Add(this.marqueeProgressBarControl1);
      this.Icon = null;
      this.Name = "XtraFormDeserializationInfo";
      this.ShowIcon = false;
      ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

  }
  #endregion

  public XtraFormDeserializationInfo()
  {
	InitializeComponent();

	this.LookAndFeel.ParentLookAndFeel = null;
  }
    }
}
