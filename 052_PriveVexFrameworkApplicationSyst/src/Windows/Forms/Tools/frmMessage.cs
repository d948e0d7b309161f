/*
 * Builds a fixed-size message dialog in code that a caller fills through accessors: title,
 * message, optional details, a system icon and three buttons. Each button click sets the form's
 * DialogResult from a stored per-button result. A modally shown form closes once that value is
 * something other than None. Callers can change those results, reach the buttons to relabel or
 * show them, and choose the accept and cancel buttons.
 */
using System.Drawing;
using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon;

namespace PriveVex.Windows.Forms.Tools
{
    /// <summary>
    /// The message window that ctlrMessage shows: a title, a message, details, an icon and up to
    /// three buttons (Yes, No, Case), each closing the window with its own result; Yes and No read
    /// OK and Cancel until the layout names them.
    /// </summary>
    public class frmMessage : Form, IMessageViewDialog
    {
        private Label lblMessage = new Label();
        private TextBox txtDetails = new TextBox();
        private PictureBox picIcon = new PictureBox();
        private Button btnYes = new Button();
        private Button btnNo = new Button();
        private Button btnCase = new Button();
        private string m_helpLink = string.Empty;
        /// <summary>
        /// These are the results the buttons give. Case starts with the same Cancel as No, so the
        /// two cannot be told apart until one is changed.
        /// </summary>
        private DialogResult m_yesResult = DialogResult.OK;
        private DialogResult m_noResult = DialogResult.Cancel;
        private DialogResult m_caseResult = DialogResult.Cancel;

        public frmMessage()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            // Layout uses fixed pixels on a 400 by 200 client area: icon at top left, message
            // beside it, details below both, and buttons in a row at y 162.
            this.ClientSize = new Size(400, 200);
            picIcon.SetBounds(12, 12, 32, 32);
            lblMessage.SetBounds(56, 12, 332, 60);
            txtDetails.SetBounds(12, 80, 376, 70);
            txtDetails.Multiline = true;
            txtDetails.ReadOnly = true;
            txtDetails.ScrollBars = ScrollBars.Vertical;
            // Details stay hidden until setMessageDescription receives text, and the Case button
            // stays hidden until a caller shows it through getBtnCase.
            txtDetails.Visible = false;
            btnYes.SetBounds(150, 162, 75, 25);
            btnYes.Text = "OK";
            btnNo.SetBounds(231, 162, 75, 25);
            btnNo.Text = "Cancel";
            btnCase.SetBounds(312, 162, 75, 25);
            btnCase.Visible = false;
            // Each handler reads its result field when clicked, so setYesDialogResult and the
            // others still take effect after construction.
            btnYes.Click += delegate { this.DialogResult = m_yesResult; };
            btnNo.Click += delegate { this.DialogResult = m_noResult; };
            btnCase.Click += delegate { this.DialogResult = m_caseResult; };
            this.Controls.AddRange(new Control[] { picIcon, lblMessage, txtDetails, btnYes, btnNo, btnCase });
        }

        public void setTitle(string title) { this.Text = title; }
        public string getTitle() { return this.Text; }
        public void setMessage(string msg) { lblMessage.Text = msg; }
        public string getMessage() { return lblMessage.Text; }

        /// <summary>
        /// The details box shows only when there are details.
        /// </summary>
        public void setMessageDescription(string description)
        {
            txtDetails.Text = description;
            // Null and empty both hide the box, but the text is still assigned.
            txtDetails.Visible = !string.IsNullOrEmpty(description);
        }
        public string getMessageDescription() { return txtDetails.Text; }
        public void setMessageHelpLink(string description) { m_helpLink = description; }
        public string getMessageHelpLink() { return m_helpLink; }

        public void SetMessageIcon(DialogMessageIcon icon)
        {
            switch (icon)
            {
                case DialogMessageIcon.Information:
                    // Each case makes a new bitmap from a SystemIcons icon, and Critical uses the
                    // Error icon.
                    picIcon.Image = SystemIcons.Information.ToBitmap();
                    break;
                case DialogMessageIcon.Question:
                    picIcon.Image = SystemIcons.Question.ToBitmap();
                    break;
                case DialogMessageIcon.Warning:
                    picIcon.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case DialogMessageIcon.Critical:
                    picIcon.Image = SystemIcons.Error.ToBitmap();
                    break;
                // Any other enum value clears the picture and leaves the icon area blank.
                default:
                    picIcon.Image = null;
                    break;
            }
        }

        /// <summary>
        /// Setting DialogResult directly closes a modally shown dialog with that result, without
        /// any button being clicked.
        /// </summary>
        public void setDialogResult(DialogResult result) { this.DialogResult = result; }
        public DialogResult getDialogResult() { return this.DialogResult; }
        public void setYesDialogResult(DialogResult result) { m_yesResult = result; }
        public DialogResult getYesDialogResult() { return m_yesResult; }
        public void setNoDialogResult(DialogResult result) { m_noResult = result; }
        public DialogResult getNoDialogResult() { return m_noResult; }
        public void setCaseDialogResult(DialogResult result) { m_caseResult = result; }
        public DialogResult getCaseDialogResult() { return m_caseResult; }
        public Control getBtnYes() { return btnYes; }
        public Control getBtnNo() { return btnNo; }
        public Control getBtnCase() { return btnCase; }
        /// <summary>
        /// The casts need controls that implement IButtonControl, such as the buttons from
        /// getBtnYes, getBtnNo and getBtnCase; any other control type throws InvalidCastException.
        /// </summary>
        public void setAcceptButton(Control button) { this.AcceptButton = (IButtonControl)button; }
        public void setCancelButton(Control button) { this.CancelButton = (IButtonControl)button; }
        /// <summary>
        /// Returns the outer form width, which includes the border and so is larger than the
        /// 400-pixel client width.
        /// </summary>
        public int getWidth() { return this.Width; }
    }
}
