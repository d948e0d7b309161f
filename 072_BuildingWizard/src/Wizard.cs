/*
 * Edits a BuildingWizardGarnoren model through a dialog with a geometry tab and a sections tab,
 * and writes every change straight into the object passed to the constructor. On load,
 * SetControlsData copies model values into the editors. After that, each editor event calls
 * GetControlsData to push the editors back into the model, then UpdateControls to rebuild span
 * arrays, refresh totals, enable or disable controls, allow OK only while the model validates, and
 * repaint the plan view. Each axis (X, Y, floors) is either uniform, where a total and a count
 * generate the span array, or custom, where grid rows feed the array and the total is their sum.
 * The three tables in gridDataSet mirror those arrays and are rewritten by the FillDataTable
 * calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BuildingWizard
{
    public partial class Wizard : XtraForm
    {
        #region Members
        //---------------------------------------------------------------------------
        private BuildingWizardGarnoren m_wz;
        /// <summary>
        /// Stays false until SetControlsData returns; GetControlsData checks it so the change
        /// events raised while SetControlsData assigns seX, ckCustomX and the other editors do not
        /// parse half-filled text boxes back into the model.
        /// </summary>
        private bool m_bInitialized;
        #endregion

        #region Properties
        //---------------------------------------------------------------------------
        public BuildingWizardGarnoren Wz
        {
            // Returns the same object given to the constructor, edited in place, so it carries
            // every change made in the dialog whatever the dialog result.
            get { return m_wz; }
        }
        #endregion

        #region Constructor
        //---------------------------------------------------------------------------
        public Wizard(BuildingWizardGarnoren wz)
        {
            // Must be set before InitializeComponent and Load, since every handler dereferences
            // m_wz without a null check.
            m_wz = wz;

            InitializeComponent();

            // Use style of Building Application
            this.LookAndFeel.ParentLookAndFeel = null;
        }
        #endregion

        #region Events
        //---------------------------------------------------------------------------
        private void Wizard_Load(object sender, EventArgs e)
        {
            // Filling the editors first lets UpdateControls regenerate uniform span arrays; the
            // three Fill calls then copy the arrays, custom or generated, into the grid tables so
            // all grids match the model.
            m_bInitialized = SetControlsData();

            m_wz.Geometry.FillDataTableX(this.gridDataSet.TableX);
            m_wz.Geometry.FillDataTableY(this.gridDataSet.TableY);
            m_wz.Geometry.FillDataTableFloors(this.gridDataSet.TableZ);
        }

        //---------------------------------------------------------------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Pushes the editors into the model before validating; btnOK already carries
            // DialogResult.OK, so the form closes with OK unless the check below replaces it.
            GetControlsData();

            bool bApply = WizDataValid(m_wz);
            if (!bApply)
            {
                // Abort still closes the modal form, but the result tells the caller that
                // geometry, a beam, the column or the slab failed validation.
                this.DialogResult = DialogResult.Abort;
            }
        }

        //---------------------------------------------------------------------------
        private void GetControlsData()
        {
            // Does nothing before initialization. double.Parse uses the current culture and
            // accepts the group separators added by the "n" format, e.g. "1,234.50" reads back as
            // 1234.5 in en-US, but throws FormatException on empty or non-numeric text.
            if (m_bInitialized)
            {
                // Geometry
                m_wz.Geometry.CustomX = (ckCustomX.Checked == true);
                m_wz.Geometry.Width = double.Parse(edX.Text);
                // decimal.ToInt32 truncates toward zero; the designer limits the spin editors to
                // 1..100, so span and floor counts stay in that range.
                m_wz.Geometry.SpansX = decimal.ToInt32(seX.Value);
                m_wz.Geometry.CustomY = (ckCustomY.Checked == true);
                m_wz.Geometry.Depth = double.Parse(edY.Text);
                m_wz.Geometry.SpansY = decimal.ToInt32(seY.Value);
                m_wz.Geometry.CustomFloors = (ckCustomFloors.Checked == true);
                m_wz.Geometry.Height = double.Parse(edHeight.Text);
                m_wz.Geometry.Floors = decimal.ToInt32(seFloors.Value);

                // Slab
                m_wz.Slab.Thickness = double.Parse(edSlabThickness.Text);
            }
        }

        //---------------------------------------------------------------------------
        private bool SetControlsData()
        {
            // Format "n" gives group separators and, in cultures such as en-US, two decimals, so
            // 12.5 shows as 12.50; GetControlsData parses these strings back.
            edX.Text = m_wz.Geometry.Width.ToString("n");
            edY.Text = m_wz.Geometry.Depth.ToString("n");
            seX.Value = m_wz.Geometry.SpansX;
            seY.Value = m_wz.Geometry.SpansY;
            edHeight.Text = m_wz.Geometry.Height.ToString("n");
            seFloors.Value = m_wz.Geometry.Floors;

            ckCustomX.Checked = m_wz.Geometry.CustomX;
            ckCustomY.Checked = m_wz.Geometry.CustomY;
            ckCustomFloors.Checked = m_wz.Geometry.CustomFloors;

            // Each section button shows its section name as the caption; SectionSelection replaces
            // it when a new profile is picked.
            btnPrimarySection.Text = m_wz.PrimaryBeam.Section.GetSectionName();
            btnSecondarySection.Text = m_wz.SecondaryBeam.Section.GetSectionName();
            btnColumnSection.Text = m_wz.Column.Section.GetSectionName();
            edSlabThickness.Text = m_wz.Slab.Thickness.ToString("n");

            // Runs while m_bInitialized is still false, so the regeneration uses the model values
            // just shown, not re-parsed text.
            UpdateControls();

            return true;
        }

        //---------------------------------------------------------------------------
        private bool WizDataValid(BuildingWizardGarnoren wz)
        {
            // All five parts must pass; && stops at the first Valid that returns false.
            return (wz.Geometry.Valid() && wz.PrimaryBeam.Valid() &&
                wz.SecondaryBeam.Valid() && wz.Column.Valid() && wz.Slab.Valid());
        }

        //---------------------------------------------------------------------------
        private void UpdateControls()
        {
            // Uniform mode enables the total and count editors and rebuilds the span array from
            // them; custom mode enables only the grid and overwrites the total box with the sum of
            // the custom spans, e.g. spans 4, 5 and 6 show 15.00.
            edX.Enabled = seX.Enabled = !m_wz.Geometry.CustomX;
            gcX.Enabled = m_wz.Geometry.CustomX;
            if (m_wz.Geometry.CustomX)
            {
                edX.Text = m_wz.Geometry.ArraySumX().ToString("n");
            }
            else
            {
                RegenXGrid();
            }

            edY.Enabled = seY.Enabled = !m_wz.Geometry.CustomY;
            gcY.Enabled = m_wz.Geometry.CustomY;
            if (m_wz.Geometry.CustomY)
            {
                edY.Text = m_wz.Geometry.ArraySumY().ToString("n");
            }
            else
            {
                RegenYGrid();
            }

            edHeight.Enabled = seFloors.Enabled = !m_wz.Geometry.CustomFloors;
            gcFloors.Enabled = m_wz.Geometry.CustomFloors;
            if (m_wz.Geometry.CustomFloors)
            {
                edHeight.Text = m_wz.Geometry.ArraySumFloors().ToString("n");
            }
            else
            {
                RegenFloorsGrid();
            }

            // Recomputed on every update, so the OK button follows the model's validity after each
            // edit.
            btnOK.Enabled = WizDataValid(m_wz);
            pnlView.Invalidate(); // trigger redrawing
        }

        //---------------------------------------------------------------------------
        private string SectionSelection(BuildingWizardBase.WizSection sec)
        {
            // Opens the section picker modally, preset to the section's current catalog and
            // profile and pointed at the profiles directory.
            SectionsUI.frmForm dlg = new SectionsUI.frmForm();
            dlg.FileDirectory = BuildingKernel.DirectoriesManager.Instance.DirSectionProfiles;
            dlg.SelectedCatalog = sec.Catalog;
            dlg.SelectedSection = sec.Profile;
            dlg.ShowDialog();

            // Returns null on cancel or when the catalog or section comes back null, and callers
            // then leave the button text alone; on success the section object passed in is updated
            // in place and its new name returned.
            if (dlg.DialogResult == DialogResult.OK)
            {
                // even if user has chosen the same section, I'd better get back the section
                // since I might have lost tack where the section comes from
                if (dlg.SelectedSection != null && dlg.SelectedCatalog != null)
                {
                    sec.Catalog = dlg.SelectedCatalog;
                    sec.Profile = dlg.SelectedSection;
                    return sec.GetSectionName();
                }
            }

            return null;
        }

        //---------------------------------------------------------------------------
        private void btnPrimarySection_Click(object sender, EventArgs e)
        {
            // SectionSelection has already stored the picked profile in PrimaryBeam.Section;
            // UpdateControls re-runs validation so OK reflects the new section.
            string sSecName = SectionSelection(m_wz.PrimaryBeam.Section);
            if (sSecName != null)
            {
                btnPrimarySection.Text = sSecName;
                UpdateControls();
            }
        }

        //---------------------------------------------------------------------------
        private void btnSecondarySection_Click(object sender, EventArgs e)
        {
            // Same flow as the primary beam, for the secondary beam section.
            string sSecName = SectionSelection(m_wz.SecondaryBeam.Section);
            if (sSecName != null)
            {
                btnSecondarySection.Text = sSecName;
                UpdateControls();
            }
        }

        //---------------------------------------------------------------------------
        private void btnColumnSection_Click(object sender, EventArgs e)
        {
            // Same flow as the beams, for the column section.
            string sSecName = SectionSelection(m_wz.Column.Section);
            if (sSecName != null)
            {
                btnColumnSection.Text = sSecName;
                UpdateControls();
            }
        }

        //---------------------------------------------------------------------------
        private void edHeight_Leave(object sender, EventArgs e)
        {
            // Reads every editor, so the new height is stored with the other values;
            // UpdateControls then rebuilds the floor array from it when floors are uniform.
            GetControlsData();
            UpdateControls();
        }

        //---------------------------------------------------------------------------
        private void edSlabThickness_Leave(object sender, EventArgs e)
        {
            // Stores the slab thickness with the other editor values and re-runs validation.
            GetControlsData();
            UpdateControls();
        }

        //---------------------------------------------------------------------------
        private void DrawPlanView(Graphics g, Rectangle rc)
        {
            using (Pen penGrid = new Pen(Color.Black, 2.0f))
            using (Pen penRed = new Pen(Color.Red, 2.0f))
            using (Pen penGreen = new Pen(Color.Green, 2.0f))
            using (Pen PenBlue = new Pen(Color.Blue, 2.0f))
            using (Font fnt = new Font("Tahoma", 8.0f))
            using (SolidBrush brText = new SolidBrush(Color.Black))
            {
                penRed.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;

                // usable area inside margins
                Rectangle rcUsable = rc;
                // Shrinks by 10% of each dimension on every side, e.g. a 500 by 300 panel gives a
                // 400 by 240 area, offset by 50 and 30 in the translation below.
                rcUsable.Inflate(-(int)(0.10 * rc.Width), -(int)(0.10 * rc.Height));

                // center the usable area in the whole panel
                g.TranslateTransform((rc.Width - rcUsable.Width) / 2, (rc.Height - rcUsable.Height) / 2);
                // Width and depth are converted with U_E2I; the span lengths below get the same
                // conversion, so the grid lines fall inside the dX by dY outline.
                double dX = BasicOperations.CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_wz.Geometry.Width);
                double dY = BasicOperations.CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_wz.Geometry.Depth);

                // The scale takes the tighter fit: dX 20 and dY 10 in a 400 by 240 area give
                // min(20, 24) = 20, and the second translation, in scaled units, adds (400/20 -
                // 20)/2 = 0 and (240/20 - 10)/2 = 1 to center the plan vertically.
                try
                {
                    // Find scale
                    float fScale = (float)Math.Min((float)rcUsable.Width / dX, (float)rcUsable.Height / dY);
                    if (fScale != 0) // invisible control ?
                    {
                        // set transformation : translation + scale
                        g.ScaleTransform(fScale, fScale);
                        g.TranslateTransform((float)((rcUsable.Width / fScale - dX) / 2), (float)((rcUsable.Height / fScale - dY) / 2));

                        // Left edge at x = 0, then a vertical line at each cumulative span end;
                        // each span is converted and truncated to an integer before it is added,
                        // so spans converting to 2.7 and 3.6 put lines at 2 and 5.
                        g.DrawLine(penGrid, new Point(0, 0), new Point(0, (int)dY));

                        int nSum = 0;
                        for (int i = 0; i < m_wz.Geometry.ArrayX.Count; i++)
                        {
                            nSum += (int)BasicOperations.CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)m_wz.Geometry.ArrayX[i]);
                            g.DrawLine(penGrid, new Point(nSum, 0), new Point(nSum, (int)dY));
                        }

                        // Top edge, then horizontal lines at the cumulative Y span ends, built the
                        // same way.
                        g.DrawLine(penGrid, new Point(0, 0), new Point((int)dX, 0));

                        nSum = 0;
                        for (int i = 0; i < m_wz.Geometry.ArrayY.Count; i++)
                        {
                            nSum += (int)BasicOperations.CCS_UNITS.U_E2I(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)m_wz.Geometry.ArrayY[i]);
                            g.DrawLine(penGrid, new Point(0, nSum), new Point((int)dX, nSum));
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        //---------------------------------------------------------------------------
        private void pnlView_Paint(object sender, PaintEventArgs e)
        {
 	        base.OnPaint(e);
            Graphics g = e.Graphics;
            // Draws into the panel's client area, which changes with the splitter and the form
            // size.
            DrawPlanView(g, pnlView.ClientRectangle);
        }

        //---------------------------------------------------------------------------
        private void seX_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the new count first, because RegenXGrid splits Width into SpansX spans; in
            // custom mode the grid keeps its rows.
            GetControlsData();
            if (!m_wz.Geometry.CustomX)
                RegenXGrid();
            UpdateControls();
        }

        //---------------------------------------------------------------------------
        private void RegenXGrid()
        {
            // Rebuilds ArrayX from the model and rewrites TableX so gcX shows the new spans;
            // GetControlsData must run first for a new total or count to be used.
            m_wz.Geometry.FillArrayX(true);
            m_wz.Geometry.FillDataTableX(this.gridDataSet.TableX);
        }

        //---------------------------------------------------------------------------
        private void seY_EditValueChanged(object sender, EventArgs e)
        {
            GetControlsData();
            if (!m_wz.Geometry.CustomY)
                RegenYGrid();
            UpdateControls();
        }

        //---------------------------------------------------------------------------
        private void RegenYGrid()
        {
            // Y counterpart of RegenXGrid, rewriting TableY for gcY.
            m_wz.Geometry.FillArrayY(true);
            m_wz.Geometry.FillDataTableY(this.gridDataSet.TableY);
        }

        //---------------------------------------------------------------------------
        private void RegenFloorsGrid()
        {
            // Floors counterpart, rewriting TableZ for gcFloors.
            m_wz.Geometry.FillArrayFloors(true);
            m_wz.Geometry.FillDataTableFloors(this.gridDataSet.TableZ);
        }

        //---------------------------------------------------------------------------
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Attached to gridView2, the X grid: the edited TableX rows become ArrayX, and
            // UpdateControls shows their sum in edX.
            m_wz.Geometry.FillArrayX(this.gridDataSet.TableX, 1);
            UpdateControls();
        }

        //---------------------------------------------------------------------------
        private void edX_Leave(object sender, EventArgs e)
        {
            GetControlsData();
            // edX can take focus only while CustomX is off, since UpdateControls disables it
            // otherwise, so leaving it rebuilds the uniform X spans from the typed width.
            m_wz.Geometry.FillArrayX(true);
            m_wz.Geometry.FillDataTableX(this.gridDataSet.TableX);
            UpdateControls();
        }

        //---------------------------------------------------------------------------
        private void edY_Leave(object sender, EventArgs e)
        {
            GetControlsData();
            // Same as edX_Leave, for depth and the Y grid.
            m_wz.Geometry.FillArrayY(true);
            m_wz.Geometry.FillDataTableY(this.gridDataSet.TableY);
            UpdateControls();
        }

        //---------------------------------------------------------------------------
        private void pnlView_SizeChanged(object sender, EventArgs e)
        {
            // The drawing scale depends on the client size, so a resize must trigger a full
            // repaint.
            pnlView.Invalidate();
        }

        //---------------------------------------------------------------------------
        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Attached to gridView3, the Y grid: TableY rows become ArrayY and edY shows their
            // sum.
            m_wz.Geometry.FillArrayY(this.gridDataSet.TableY, 1);
            UpdateControls();
        }

        //---------------------------------------------------------------------------
        private void ckCustomX_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the flag; UpdateControls then switches between the total editors and the
            // grid, and leaving custom mode regenerates uniform spans over the grid rows.
            GetControlsData();
            UpdateControls();
        }

        //---------------------------------------------------------------------------
        private void ckCustomY_CheckedChanged(object sender, EventArgs e)
        {
            GetControlsData();
            UpdateControls();
        }

        //---------------------------------------------------------------------------
        private void seFloors_EditValueChanged(object sender, EventArgs e)
        {
            // UpdateControls rebuilds the floor array whenever CustomFloors is off, so no explicit
            // regeneration is needed here.
            GetControlsData();
            UpdateControls();
        }

        //---------------------------------------------------------------------------
        private void ckCustomFloors_CheckedChanged(object sender, EventArgs e)
        {
            GetControlsData();
            UpdateControls();
        }

        //---------------------------------------------------------------------------
        private void memoEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Rejects every change, so the user cannot edit the memo text.
            e.Cancel = true;
        }

        //---------------------------------------------------------------------------
        private void btnColumnSection_Click_1(object sender, EventArgs e)
        {
            // The designer attaches this handler to btnColumnSection; same flow as for the beams.
            string sSecName = SectionSelection(m_wz.Column.Section);
            if (sSecName != null)
            {
                btnColumnSection.Text = sSecName;
                UpdateControls();
            }
        }

        //---------------------------------------------------------------------------
        private void gridView1_CellValueChanged_1(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Attached to gridView1, the floors grid: TableZ rows become the floor array and
            // edHeight shows their sum.
            m_wz.Geometry.FillArrayFloors(this.gridDataSet.TableZ, 1);
            UpdateControls();
        }
        #endregion
    }
}
