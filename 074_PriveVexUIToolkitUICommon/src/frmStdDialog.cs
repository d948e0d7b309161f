/*
 * Base dialog form whose top-docked product label shows a caption and a logo over a gradient band.
 * On every paint the background is drawn into an offscreen 24-bit bitmap and copied to the screen
 * with one DrawImage call. The drawing clears the bitmap to BackColor and fills the label's
 * rectangle with a horizontal gradient from the inactive to the active caption color. ResizeRedraw
 * makes the band repaint whenever the form is resized. ProductNameTitle and LogoImage write
 * straight through to the label, so they only work after InitializeComponent has created it.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace PriveVex.UIToolkit.UICommon
{
    public class frmStdDialog : Form
    {
        #region Members and Properties

        /// <summary>
        /// AccessedThroughProperty tells designers and tools that this field is reached through the
        /// named property.
        /// </summary>
        [AccessedThroughProperty("ErrorProvider")]
        private System.Windows.Forms.ErrorProvider _ErrorProvider;
        [AccessedThroughProperty("lblProduct")]
        private Label _lblProduct;
        private IContainer components;

        public virtual Label lblProduct
        {
            get{return _lblProduct;}
            // Synchronized locks the instance while the setter runs.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lblProduct != null)
                {
                }
                _lblProduct = value;
                if (_lblProduct != null)
                {
                }
            }
        }

        public virtual ErrorProvider ErrorProvider
        {
            get{return _ErrorProvider;}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ErrorProvider != null)
                {
                }
                _ErrorProvider = value;
                if (_ErrorProvider != null)
                {
                }
            }
        }

        private string m_ProductNameTitle;
        /// <summary>
        /// The label shows the designer's placeholder text until this setter runs.
        /// </summary>
        public string ProductNameTitle
        {
            get { return m_ProductNameTitle; }
            set
            {
                m_ProductNameTitle = value;
                this.lblProduct.Text = m_ProductNameTitle;
            }
        }

        private Image m_LogoImage;
        /// <summary>
        /// The image appears at the label's left, as set by ImageAlign in InitializeComponent.
        /// </summary>
        public Image LogoImage
        {
            get { return m_LogoImage; }
            set
            {
                m_LogoImage = value;
                this.lblProduct.Image = value;
            }
        }
        #endregion

        #region Constructors

        public frmStdDialog()
        {
            Paint += new PaintEventHandler(Form1_Paint);
            // The backing field is set directly, because the setter would touch the label before
            // InitializeComponent creates it.
            this.m_ProductNameTitle = "";
            this.InitializeComponent();
            // ResizeRedraw repaints the whole form on resize so the gradient stretches.
            // AllPaintingInWmPaint skips the separate background erase, which together with the
            // offscreen copy reduces flicker.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }
        #endregion
        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblProduct = new System.Windows.Forms.Label();
            this.ErrorProvider = new System.Windows.Forms.ErrorProvider();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.BackColor = System.Drawing.Color.Transparent;
            this.lblProduct.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProduct.ForeColor = System.Drawing.Color.White;
            this.lblProduct.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProduct.Location = new System.Drawing.Point(0, 0);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(592, 35);
            this.lblProduct.TabIndex = 1;
            this.lblProduct.Text = "<Product Name Here>";
            this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.ErrorProvider.ContainerControl = this;
            // 
            // frmStdDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(592, 414);
            this.Controls.Add(this.lblProduct);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStdDialog";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Allocates a bitmap the size of the client area on every paint. A zero-size client area
        /// makes the Bitmap constructor throw ArgumentException.
        /// </summary>
        private void pDraw(System.Drawing.Graphics g)
        {
            Bitmap m_offscreenBitmap = new Bitmap(ClientRectangle.Width, ClientRectangle.Height,
                System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            Graphics m_offscreenGraphics = Graphics.FromImage(m_offscreenBitmap);
            pDrawBackground(m_offscreenGraphics);
            m_offscreenGraphics.Dispose();
            g.DrawImage(m_offscreenBitmap, ClientRectangle);
            m_offscreenBitmap.Dispose();
        }
        /// <summary>
        /// Disposes the Graphics it is given, so the caller must not draw with it afterwards.
        /// </summary>
        private void pDrawBackground(System.Drawing.Graphics g)
        {
            Rectangle TitleRectangle = new Rectangle(this.lblProduct.Left, this.lblProduct.Top,
                lblProduct.Width, lblProduct.Height);

            // An angle of 0 makes the gradient run left to right, from InactiveCaption at the left
            // edge to ActiveCaption at the right.
            System.Drawing.Drawing2D.LinearGradientBrush tempBrush = new 
                System.Drawing.Drawing2D.LinearGradientBrush(TitleRectangle, 
                System.Drawing.SystemColors.InactiveCaption, 
                System.Drawing.SystemColors.ActiveCaption, 0, true);

            g.Clear(this.BackColor);
            g.FillRectangle(tempBrush, TitleRectangle);
            tempBrush.Dispose();
            g.Dispose();
        }
        /// <summary>
        /// The only paint path: all painting goes through the offscreen bitmap.
        /// </summary>
        private void Form1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            pDraw(e.Graphics);
        }
        #endregion
    }
}
