/*
 * Acts as the passive view for a composite beam: the presenter writes values into the editors
 * through the properties and reads them back, and each user edit is turned into one of the form's
 * events. The shared m_silent flag separates these two directions. Every property setter that
 * writes an editor raises it first, so the EditValueChanged and SelectedIndexChanged handlers
 * return early and a presenter update does not come back as a change event. Stud edits are
 * funnelled through UpdateStudInfo, and the temporary support grid is rebuilt as a whole by
 * TempSupportsList, while key presses and cell edits in it become add, remove and change requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using PassiveView;
using PassiveView.ApplicationManagement.Structural;
using PassiveView.StructuralForms;
using BasicOperations;

namespace ApplicationGUI.ApplicationForms.Structural.CompositeBeam
{
    public partial class XtraCompositeBeamForm : DevExpress.XtraEditors.XtraForm,
        ICompositeBeamForm
    {
        public XtraCompositeBeamForm()
        {
            this.InitializeComponent();
            // Clearing the parent look-and-feel makes the form use its own skin settings rather
            // than inheriting them from a parent.
            base.LookAndFeel.ParentLookAndFeel = null;

            // The resource lookup uses the current thread's UI culture, so the radio captions
            // follow the language the application runs in.
            Resourcer resourcer = new Resourcer(
                RESOURCE_TYPE.UI, Thread.CurrentThread.CurrentUICulture.Name);

            // Items 0 and 1 exist because the designer adds exactly two items to each radio group;
            // only their visible descriptions are replaced here.
            radioGroup1.Properties.Items[0].Description = resourcer.GetResourceString("UI_FIXED");
            radioGroup1.Properties.Items[1].Description = resourcer.GetResourceString("UI_PINNED");

            radioGroup2.Properties.Items[0].Description = resourcer.GetResourceString("UI_FIXED");
            radioGroup2.Properties.Items[1].Description = resourcer.GetResourceString("UI_PINNED");

            radioGroupPrSec.Properties.Items[0].Description = resourcer.GetResourceString("UI_PRIMARY");
            radioGroupPrSec.Properties.Items[1].Description = resourcer.GetResourceString("UI_SECONDARY");
        }

        //__Init

        List<string> m_SectList;
        public IEnumerable<string> Section_list
        {
            set
            {
                // The cast requires the caller to pass a List<string>; any other
                // IEnumerable<string> throws InvalidCastException here. The same holds for the
                // other two list setters.
                m_SectList = (List<string>)value;

                comboBoxEditSect.Properties.Items.Clear();
                comboBoxEditSect.Properties.Items.AddRange(m_SectList);
            }
        }

        List<string> m_StudMatList;
        public IEnumerable<string> Stud_Material_list
        {
            set
            {
                m_StudMatList = (List<string>)value;

                comboBoxEditStudMat.Properties.Items.Clear();
                comboBoxEditStudMat.Properties.Items.AddRange(m_StudMatList);
            }
        }

        List<string> m_MatList;
        public IEnumerable<string> Material_list
        {
            set
            {
                m_MatList = (List<string>)value;

                comboBoxEditMaterial.Properties.Items.Clear();
                comboBoxEditMaterial.Properties.Items.AddRange(m_MatList);
            }
        }

        //__Events

        bool m_silent = false;

        /// <summary>
        /// Left empty; the presenter is notified from Shown through the Loaded event instead.
        /// </summary>
        private void XtraBeamForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every change handler below follows this pattern: it returns while m_silent is set by a
        /// property setter, and raises its event only when a handler is subscribed.
        /// </summary>
        private void calcEditAxialRotation_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Angle_Changed != null)
                Angle_Changed(this, new EventArgs());
        }

        private void calcEditX1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (X1_Changed != null)
                X1_Changed(this, new EventArgs());
        }

        private void calcEditY1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Y1_Changed != null)
                Y1_Changed(this, new EventArgs());
        }

        private void calcEditZ1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Z1_Changed != null)
                Z1_Changed(this, new EventArgs());
        }

        private void calcEditX2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (X2_Changed != null)
                X2_Changed(this, new EventArgs());
        }

        private void calcEditY2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Y2_Changed != null)
                Y2_Changed(this, new EventArgs());
        }

        private void calcEditZ2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Z2_Changed != null)
                Z2_Changed(this, new EventArgs());
        }

        private void comboBoxEditSect_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Section_Changed != null)
                Section_Changed(this, new EventArgs());
        }

        private void comboBoxEditMaterial_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Material_Changed != null)
                Material_Changed(this, new EventArgs());
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (StartConstraint_Changed != null)
                StartConstraint_Changed(this, new EventArgs());
        }

        private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (EndConstraint_Changed != null)
                EndConstraint_Changed(this, new EventArgs());
        }

        private void radioGroupPrSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (BeamType_Changed != null)
                BeamType_Changed(this, new EventArgs());
        }
        
        /// <summary>
        /// Opens the shared units dialog; nothing on this form is updated here after it closes.
        /// </summary>
        private void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CCS_UNITS.ShowUnitsDlg();
        }

        /// <summary>
        /// The four stud editors share one notification, so any change to count, distances or
        /// connector id raises StudInfoUpdate_Requested and none of them raises a field-specific
        /// event.
        /// </summary>
        void calcEditStudLongDist_EditValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateStudInfo();
        }

        void calcEditStudTransDist_EditValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateStudInfo();
        }

        void calcEditStudNSer_EditValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateStudInfo();
        }

        void textEditCurrStud_EditValueChanged(object sender, System.EventArgs e)
        {
            this.UpdateStudInfo();
        }

        private void UpdateStudInfo()
        {
            if (m_silent)
                return;

            if (StudInfoUpdate_Requested != null)
                StudInfoUpdate_Requested(this, new EventArgs());
        }

        /// <summary>
        /// Copies the identifier of the first selected stud-catalogue row into the current stud
        /// box. That write is not silenced, so it reaches textEditCurrStud_EditValueChanged and
        /// then StudInfoUpdate_Requested. With nothing selected it does nothing.
        /// </summary>
        void GoDB()
        {
            if (gridView3.SelectedRowsCount <= 0)
                return;
            int[] rows = gridView3.GetSelectedRows();
            System.Data.DataRow dr = gridView3.GetDataRow(rows[0]);

            // Column 0 is the ID column of the catalogue table; the cast requires that value to be
            // a string.
            string id = (string)dr[0];

            this.textEditCurrStud.Text = id;
        }

        void simpleButton1_Click(object sender, System.EventArgs e)
        {
            GoDB();
        }

        void comboBoxEditStudMat_EditValueChanged(object sender, System.EventArgs e)
        {
            if (m_silent)
                return;

            if (StudMaterial_Changed != null)
                StudMaterial_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Unlike the value handlers, this request is not gated by m_silent.
        /// </summary>
        void simpleButtonLoads_Click(object sender, System.EventArgs e)
        {
            if (LoadsView_Requested != null)
                LoadsView_Requested(this, new EventArgs());
        }

        //__getters/setters

        public string ElementName
        {
            get { return buttonEdit_name.Text; }
            // Raising m_silent around the write keeps the text editor from reporting the
            // presenter's own update. The other setters below follow the same pattern.
            set
            {
                m_silent = true;
                buttonEdit_name.Text = value;
                m_silent = false;
            }
        }

        public string Material
        {
            get { return comboBoxEditMaterial.Text; }
            set
            {
                m_silent = true;
                comboBoxEditMaterial.Text = value;
                m_silent = false;
            }
        }

        public string Section
        {
            get { return comboBoxEditSect.Text; }
            set
            {
                m_silent = true;
                comboBoxEditSect.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// The editors hold decimals, so reads convert to double and writes convert back.
        /// Converting NaN, infinity or a value beyond the decimal range throws OverflowException.
        /// </summary>
        public double Angle
        {
            get { return (double)calcEditAxialRotation.Value; }
            set
            {
                m_silent = true;
                calcEditAxialRotation.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double X1
        {
            get { return (double)calcEditX1.Value; }
            set
            {
                m_silent = true;
                calcEditX1.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Y1
        {
            get { return (double)calcEditY1.Value; }
            set
            {
                m_silent = true;
                calcEditY1.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Z1
        {
            get { return (double)calcEditZ1.Value; }
            set
            {
                m_silent = true;
                calcEditZ1.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double X2
        {
            get { return (double)calcEditX2.Value; }
            set
            {
                m_silent = true;
                calcEditX2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Y2
        {
            get { return (double)calcEditY2.Value; }
            set
            {
                m_silent = true;
                calcEditY2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Z2
        {
            get { return (double)calcEditZ2.Value; }
            set
            {
                m_silent = true;
                calcEditZ2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public BasicEnums.BEAM_TYPE BeamType
        {
            get
            {
                // Any index other than 0, including -1 when nothing is selected, reads back as
                // SECONDARY.
                if (radioGroupPrSec.SelectedIndex == 0)
                    return BasicEnums.BEAM_TYPE.PRIMARY;
                else
                    return BasicEnums.BEAM_TYPE.SECONDARY;
            }
            set
            {
                m_silent = true;
                // Every value other than PRIMARY selects the second item.
                radioGroupPrSec.SelectedIndex =
                    value == BasicEnums.BEAM_TYPE.PRIMARY ? 0 : 1;
                m_silent = false;
            }
        }

        public BasicEnums.CONSTRAINT_TYPE StartConstraint
        {
            get
            {
                // Index 0 maps to FIXED; any other index, including no selection, reads as PINNED.
                // EndConstraint maps radioGroup2 in the same way.
                if (radioGroup1.SelectedIndex == 0)
                    return BasicEnums.CONSTRAINT_TYPE.FIXED;
                else
                    return BasicEnums.CONSTRAINT_TYPE.PINNED;
            }
            set
            {
                m_silent = true;
                radioGroup1.SelectedIndex =
                    value == BasicEnums.CONSTRAINT_TYPE.FIXED ? 0 : 1;
                m_silent = false;
            }
        }

        public BasicEnums.CONSTRAINT_TYPE EndConstraint
        {
            get
            {
                if (radioGroup2.SelectedIndex == 0)
                    return BasicEnums.CONSTRAINT_TYPE.FIXED;
                else
                    return BasicEnums.CONSTRAINT_TYPE.PINNED;
            }
            set
            {
                m_silent = true;
                radioGroup2.SelectedIndex =
                    value == BasicEnums.CONSTRAINT_TYPE.FIXED ? 0 : 1;
                m_silent = false;
            }
        }

        /// <summary>
        /// Write-only: the presenter can lock a constraint choice, and the form never reads this
        /// state back.
        /// </summary>
        public bool StartConstraintEnabled
        {
            set
            {
                radioGroup1.Enabled = value;
            }
        }

        public bool EndConstraintEnabled
        {
            set
            {
                radioGroup2.Enabled = value;
            }
        }

        public string SectionDescription
        {
            set
            {
                labelControl1SD.Text = value;
            }
        }

        public string StudMaterial
        {
            get { return comboBoxEditStudMat.Text; }
            set
            {
                m_silent = true;
                comboBoxEditStudMat.Text = value;
                m_silent = false;
            }
        }

        public string ConnectorType
        {
            get { return this.textEditCurrStud.Text; }
            set
            {
                m_silent = true;
                this.textEditCurrStud.Text = value;
                m_silent = false;
            }
        }

        public int ConnectorNSer
        {
            // The decimal-to-int cast truncates toward zero, for example 3.7 becomes 3; the
            // designer also sets the editor's precision to 0.
            get { return (int)this.calcEditStudNSer.Value; }
            set
            {
                m_silent = true;
                this.calcEditStudNSer.Value = value;
                m_silent = false;
            }
        }

        public double ConnectorLongDist
        {
            get { return (double)this.calcEditStudLongDist.Value; }
            set
            {
                m_silent = true;
                this.calcEditStudLongDist.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double ConnectorTransDist
        {
            get { return (double)this.calcEditStudTransDist.Value; }
            set
            {
                m_silent = true;
                this.calcEditStudTransDist.Value = (decimal)value;
                m_silent = false;
            }
        }

        public ConnectorComDataSet.tblStudDataTable ConnectorData
        {
          set
          {
            // Assigning the table directly replaces the designer's binding to tblStudBindingSource
            // for the catalogue grid.
            this.gridControlSDB.DataSource = value;
          }
        }

        public event EventHandler ElementName_Changed;

        public event EventHandler Material_Changed;

        public event EventHandler StudMaterial_Changed;

        public event EventHandler Section_Changed;

        public event EventHandler Angle_Changed;

        public event EventHandler X1_Changed;

        public event EventHandler Y1_Changed;

        public event EventHandler Z1_Changed;

        public event EventHandler X2_Changed;

        public event EventHandler Y2_Changed;

        public event EventHandler Z2_Changed;

        public event EventHandler BeamType_Changed;

        public event EventHandler StartConstraint_Changed;

        public event EventHandler EndConstraint_Changed;

        public event EventHandler ConnectorType_Changed;

        public event EventHandler ConnectorNSer_Changed;

        public event EventHandler ConnectorLongDist_Changed;

        public event EventHandler ConnectorTransDist_Changed;

        public event EventHandler LoadsView_Requested;

        /// <summary>
        /// Raised for every stud-field edit through UpdateStudInfo.
        /// </summary>
        public event EventHandler StudInfoUpdate_Requested;

        /// <summary>
        /// Raised from Shown, so subscribers run after the form is first displayed rather than
        /// during Load.
        /// </summary>
        public event EventHandler Loaded;

        //TempSupp

        public IDictionary<string, Double> TempSupportsList
        {
            // Rebuilds the support grid from scratch each time. m_silent stays set during the
            // rebuild so that cell and key handlers ignore it.
            set
            {// escribe el nuevo objeto en graphContol
                this.m_silent = true;

                // create schema
                DataTable dt = new DataTable();
                // table definition
                dt.Columns.Add(new DataColumn("index"));
                // Columns created only by name hold strings, so "index" and "x" are stored as text
                // and read back later with Convert.
                dt.Columns.Add(new DataColumn("id"));
                dt.Columns.Add(new DataColumn("x"));

                // fill it
                int indx = 0;
                // Rows are numbered in the dictionary's enumeration order. For example {"A": 1.5,
                // "B": 3.0} gives rows (0, A, 1.5) and (1, B, 3). These row numbers are the ids
                // later sent in removal and change requests.
                foreach (String key in value.Keys)
                {
                    dt.Rows.Add(
                        new Object[] { 
                            indx++,
                            key,
                            value[key] });
                }

                // Only the x column has a FieldName in the designer, so index and id are in the
                // table but are not bound to grid columns.
                this.gridControl_X.DataSource = dt;

                this.m_silent = false;
            }
        }

        public event RequestTempSuppRowAdditionHandler RequestedRowAddition;

        public event RequestTempSuppRowsRemovalHandler RequestedRowRemoval;

        public event RequestTempSuppRowChangedHandler RequestChangeValue;

        /// <summary>
        /// Turns keyboard actions in the support grid into requests. Delete removes a row, and Down
        /// on the last row or on an empty grid asks for a new row.
        /// </summary>
        private void gridControl_X_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.m_silent)
                return;

            if (e.KeyData == Keys.Delete)
            {
                this.DeleteSelectedRows();
                return;
            }

            // agregar fila si se presiona abajo
            if (e.KeyData == Keys.Down)
            {
                GridView gv = (GridView)this.gridControl_X.Views[0];
                // RowCount - 1 is the last row handle. When the grid is empty the first test
                // compares against -1, so the second test covers that case explicitly.
                if (gv.FocusedRowHandle == gv.RowCount - 1 || gv.RowCount == 0)
                {
                    if (this.RequestedRowAddition != null)
                    {
                        RequestedRowAddition(this, new EventArgs());
                        if (gv.RowCount > 0)
                        {
                            // After a new row is requested, focus moves to the last row if the
                            // grid now has rows, which puts the user on the added row.
                            gv.FocusedRowHandle = gv.RowCount - 1;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Only the first selected row is reported, even when several rows are selected.
        /// </summary>
        private void DeleteSelectedRows()
        {// elimina las filas seleccionadas en el graphControl
            GridView gv = (GridView)this.gridControl_X.Views[0];
            if (gv == null || gv.SelectedRowsCount == 0)
                return;

            if (gv.GetSelectedRows().Length > 0)
            {
                // Column 0 is the "index" column that TempSupportsList wrote; it is parsed back
                // from its string form.
                int id = Convert.ToInt32(gv.GetDataRow(gv.GetSelectedRows()[0])[0]);
                // Wrapping the request in BeginSort and EndSort holds back the view's re-sorting
                // while the subscriber changes the data, and applies it once at the end.
                gv.BeginSort();
                if (this.RequestedRowRemoval != null)
                {
                    RequestedRowRemoval(this, new TempSuppRowRemovalEventArgs(id));
                }
                gv.EndSort();
            }
        }
        
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (this.m_silent)
                return;

            int rowHandle = e.RowHandle;
            GridView gv = (GridView)sender;
            DataRow dr = gv.GetDataRow(rowHandle);
            
            if (this.RequestChangeValue != null)
            {
                RequestChangeValue(this,
                    new TempSuppRowChangeEventArgs(Convert.ToInt32(dr[0]), Convert.ToDouble(e.Value)));
            }
        }

        /// <summary>
        /// Loaded is tied to Shown, so the presenter sees a form whose controls are already
        /// visible.
        /// </summary>
        private void XtraCompositeBeamForm_Shown(object sender, EventArgs e)
        {
            if (this.Loaded != null)
                this.Loaded(this, new System.EventArgs());
        }

        /// <summary>
        /// The form disposes itself once closed, so the same instance cannot be shown again
        /// afterwards.
        /// </summary>
        private void XtraCompositeBeamForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
        
        /// <summary>
        /// The element name is reported only when the editor's OK button is clicked, not while the
        /// user types in the box.
        /// </summary>
        private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.m_silent)
                return;

            if (ElementName_Changed != null)
                ElementName_Changed(this, new EventArgs());
        }

        //__Misc

        void PassiveView.IStructuralVco.Close()
        {
            // The interface's Close forwards to Form.Close, which leads to FormClosed and then
            // disposal.
            this.Close();
        }

        /// <summary>
        /// Forwards subscriptions to the form's own Activated event, so interface users receive
        /// ordinary window activation.
        /// </summary>
        event EventHandler PassiveView.IStructuralVco.Activated
        {
            add
            { base.Activated += value; }

            remove
            { base.Activated -= value; }
        }

        /// <summary>
        /// Shows the form modally and returns the DialogResult set when it closes.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }
    }
}
