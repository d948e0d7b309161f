using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ApplicationGUI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using PassiveView;
using PassiveView.Utilities;
using DevExpress.Utils;

namespace ApplicationGUI.Utils
{
    /// <summary>
    /// Represents line formpart of user iterface.
    /// </summary>
    public partial class XtraFormSlabLoadsUtility : DevExpress.XtraEditors.XtraForm, ISlabLoadsUtilityForm
    {
        #region Fields

        /// <summary>
        /// A collection of slab types.
        /// </summary>
        List<string> m_Slab_Types_list;

        /// <summary>
        /// Whether an operation is silent.
        /// </summary>
        bool m_silent;

        #endregion

        #region Events

        /// <summary>
        /// Occurs when eccentricities change
        /// </summary>
        public event EventHandler Eccentricities_Changed;
        /// <summary>
        /// Occurs when a form is loaded.
        /// </summary>
        public event EventHandler Loaded;
        /// <summary>
        /// SelectedItemChange Requested
        /// </summary>
        public event SelectedItemChangedHandler SelectedItemChange_Requested;
        /// <summary>
        /// CheckAllChange Requested
        /// </summary>
        public event CheckAllChangedHandler CheckAllChange_Requested;
        /// <summary>
        /// CheckElementChange Requested
        /// </summary>
        public event CheckElementChangedHandler CheckElementChange_Requested;
        /// <summary>
        /// G Changed
        /// </summary>
        public event EventHandler G_Changed;
        /// <summary>
        /// Q Changed
        /// </summary>
        public event EventHandler Q_Changed;
        /// <summary>
        /// S Changed
        /// </summary>
        public event EventHandler Sn_Changed;

        /// <summary>
        /// Use this function to generate an Type_Changed event from objects
        /// that have no access to its implementation
        /// </summary>
        public event EventHandler Type_Changed;

        /// <summary>
        /// SelectOnlyThose Requested
        /// </summary>
        public event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;

        /// <summary>
        /// G in common
        /// </summary>
        public event EventHandler G_Val_Changed;
        /// <summary>
        /// Q in common
        /// </summary>
        public event EventHandler Q_Val_Changed;
        /// <summary>
        /// S in common
        /// </summary>
        public event EventHandler Sn_Val_Changed;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="XtraFormSlabLoadsUtility"/> class.
        /// </summary>
        public XtraFormSlabLoadsUtility()
        {
            InitializeComponent();
            // Detaches this form's look-and-feel from any parent, so it uses its own settings.
            LookAndFeel.ParentLookAndFeel = null;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Preselected directions.
        /// </summary>
        public string CommonXtraG
        {
            set
            {
                // Shows the common G value in the side panel. The text is shown as given, and
                // setting it raises no event.
                editorRowG.Properties.Value = value;
            }
        }

        /// <summary>
        /// Live directions.
        /// </summary>
        public string CommonXtraQ
        {
            set
            {
                editorRowQ.Properties.Value = value;
            }
        }

        /// <summary>
        /// Snow directions.
        /// </summary>
        public string CommonXtraSn
        {
            set
            {
                editorRowSn.Properties.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the G.
        /// </summary>
        /// <value>
        /// The G.
        /// </value>
        public double XtraG
        {
            get
            {
                // The editor stores a decimal. Values go through a decimal to double conversion in
                // both directions.
                return (double)this.calcEditG.Value;
            }
            set
            {
                // Setting the value from code raises EditValueChanged. The silent flag keeps that
                // from firing G_Val_Changed as if the user had typed. The same pattern is used for
                // Q, Sn and Type.
                m_silent = true;
                // A double outside the decimal range, or NaN, makes this cast throw
                // OverflowException before the editor is touched. The flag then stays set.
                calcEditG.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Gets or sets the Q.
        /// </summary>
        /// <value>
        /// The Q.
        /// </value>
        public double XtraQ
        {
            get
            {
                return (double)this.calcEditQ.Value;
            }
            set
            {
                m_silent = true;
                calcEditQ.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Gets or sets the S.
        /// </summary>
        /// <value>
        /// The S.
        /// </value>
        public double XtraSn
        {
            get
            {
                return (double)this.calcEditSn.Value;
            }
            set
            {
                m_silent = true;
                calcEditSn.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Sets the has snow.
        /// </summary>
        /// <value>True  if has snow; otherwise, false.</value>
        public bool HasSnow
        {
            set
            {
                // The snow label, editor and apply button are enabled or disabled together, so
                // snow cannot be applied when it is turned off.
                this.labelControlSn.Enabled = value;
                this.calcEditSn.Enabled = value;
                this.simpleButtonGoSn.Enabled = value;
            }
        }

        /// <summary>
        /// Gets the target list.
        /// </summary>
        /// <value>
        /// The target list.
        /// </value>
        public PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable TargetList
        {
            get
            {
                // Returns null while the grid view has no data source. Otherwise it returns the
                // bound table, or null if the source is a different type.
                if (gridViewKolos.DataSource != null)
                {
                    return gridControlNames.DataSource as PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable;
                }
                return null;
            }
            set
            {
                gridControlNames.DataSource = value;
            }
        }

        /// <summary>
        /// Gets or sets the list of the slab types.
        /// </summary>
        /// <value>
        /// The slab types.
        /// </value>
        public IEnumerable<string> Slab_Types_list
        {
            set
            {
                // The value must be a List<string>, because the cast throws for any other
                // IEnumerable. The combo items are replaced, not appended.
                this.m_Slab_Types_list = (List<string>)value;
                this.comboBoxEditBT.Properties.Items.Clear();
                this.comboBoxEditBT.Properties.Items.AddRange(m_Slab_Types_list);
            }
        }

        /// <summary>
        /// Preselected type.
        /// </summary>
        public string CommonType
        {
            set
            {
                editorRowType.Properties.Value = value;
            }
        }

        /// <summary>
        ///	Current type. Implemented as Read/Write property
        /// </summary>
        public string Type
        {
            get
            {
                return this.comboBoxEditBT.Text;
            }
            set
            {
                m_silent = true;
                // The combo has text editing disabled. Text set here that is not among the items
                // may therefore not match any choice.
                this.comboBoxEditBT.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Preselected directions for regular slabs.
        /// </summary>
        public string CommonXtraG_Reg
        {
            set
            {
                editorRowGReg.Properties.Value = value;
            }
        }

        /// <summary>
        /// Live directions for regular slabs.
        /// </summary>
        public string CommonXtraQ_Reg
        {
            set
            {
                editorRowQReg.Properties.Value = value;
            }
        }

        /// <summary>
        /// Snow directions for regular slabs.
        /// </summary>
        public string CommonXtraSn_Reg
        {
            set
            {
                editorRowSnReg.Properties.Value = value;
            }
        }
        #endregion

        #region Methods

        private void simpleButtonGo_Click(object sender, EventArgs e)
        {
            /// Generate G_Changed event 
            if (G_Changed != null)
            {
                // G_Changed asks the presenter to apply the G value to the checked slabs. No value
                // is passed, so the presenter reads XtraG.
                G_Changed(this, new EventArgs());
            }
        }

        private void XtraFormSlabLoadsUtility_Load(object sender, EventArgs e)
        {
            /// Notify that the form is loaded
            if (Loaded != null)
            {
                // Subscribers usually fill the grid here. Column widths are fitted afterwards so
                // they match the loaded data.
                Loaded(this, new EventArgs());
            }
            /// update column width
            foreach (DevExpress.XtraGrid.Columns.GridColumn c
                in gridViewKolos.Columns)
            {
                c.BestFit();
            }
        }

        private void barButtonItemUnits_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the shared unit settings dialog. Values in this form are not reformatted here.
            BasicOperations.CCS_UNITS.ShowUnitsDlg();
        }

        private void barButtonItemSelAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            SelectAll(true);
        }

        private void barButtonItemNone_ItemClick(object sender, ItemClickEventArgs e)
        {
            SelectAll(false);
        }

        private void SelectAll(bool p)
        {
            if (CheckAllChange_Requested != null)
            {
                // true requests checking every slab, and false requests unchecking every slab.
                CheckAllChange_Requested(this, new SelectionOrNotEventArgs(p));
            }
            /// refresh the list of targets
            gridControlNames.RefreshDataSource();
        }

        private void gridViewKolos_CellValueChanging(object sender,
    DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Programmatic changes made by the presenter while this flag is set must not echo back
            // as user edits. Every handler that raises a request checks this flag first.
            if (m_silent) return;
            // Check that 'selected' field has changed
            if (e.Column.ColumnHandle != 1) return;
            // get the list of distinct rows
            int ghid = e.RowHandle;
            // Column 0 of the data row holds the slab name. The presenter identifies slabs by that
            // string, so the cast assumes the name field is a non-null string.
            System.Data.DataRow row = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetDataRow(ghid);
            string name = (string)row[0];
            // CellValueChanging fires before the grid commits the edit. e.Value is therefore the
            // new check state, not the one still stored in the row.
            bool b = (bool)e.Value;

            // The flag stays set while subscribers run. If they tick or focus rows in this grid,
            // those changes do not raise a second CheckElementChange_Requested or
            // SelectedItemChange_Requested.
            this.m_silent = true;
            if (CheckElementChange_Requested != null)
            {
                CheckElementChange_Requested(this, new SelectionOfElementEventArgs(name, b));
            }
            this.m_silent = false;
        }

        private void gridViewKolos_FocusedRowChanged(object sender,
    DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            /// Do nothing if silent
            if (m_silent) return;

            // there's also an "FocusedRowHandle" property, but we
            // don't need that one now...
            System.Data.DataRow dr = this.gridViewKolos.GetDataRow(e.FocusedRowHandle);
            // A focused handle with no data row behind it, such as an invalid handle, gives null
            // and is ignored.
            if (dr == null) return;

            if (SelectedItemChange_Requested != null)
            {
                SelectedItemChange_Requested(this, new SelectionByNameEventArgs((string)dr[0]));
            }
        }

        private void simpleButtonGoQ_Click(object sender, EventArgs e)
        {
            /// Generate Q_Changed event 
            if (Q_Changed != null)
            {
                // Q_Changed carries no value, so the presenter reads XtraQ.
                Q_Changed(this, new EventArgs());
            }
        }

        private void simpleButtonGoSn_Click(object sender, EventArgs e)
        {
            /// Generate Sn_Changed event 
            if (Sn_Changed != null)
            {
                // Sn_Changed carries no value, so the presenter reads XtraSn. The button raising
                // it is disabled when HasSnow is false.
                Sn_Changed(this, new EventArgs());
            }
        }

        private void simpleButtonApplyType_Click(object sender, EventArgs e)
        {
            if (Type_Changed != null)
            {
                // Type_Changed carries no value, so the presenter reads Type, which is the combo
                // text.
                Type_Changed(this, new EventArgs());
            }
        }

        private void barButtonItemSelectVisible_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GridView.SelectAll marks only one row unless MultiSelect is on. Only rows the view
            // currently shows are selected, so a filter on the list limits the result.
            gridViewKolos.OptionsSelection.MultiSelect = true;
            gridViewKolos.SelectAll();

            // With no visible rows, no request is raised at all, rather than one with an empty
            // list.
            if (gridViewKolos.SelectedRowsCount > 0)
            {
                ///Create a list of unique names
                IList<string> uniqueName = new List<string>();
                // Several grid rows may carry the same name. The list keeps each name once, in the
                // order the rows appear. For example, rows A, B, A give the names A, B.
                for (int i = 0; i < gridViewKolos.SelectedRowsCount; i++)
                {
                    if (gridViewKolos.GetDataRow(gridViewKolos.GetSelectedRows()[i]) == null) continue;
                    string s = gridViewKolos.GetDataRow(gridViewKolos.GetSelectedRows()[i])[0].ToString();

                    /// Add only unique names
                    if (!uniqueName.Contains(s))
                    {
                        uniqueName.Add(s);
                    }
                }
                // MultiSelect is switched back off in both branches, so single-row focus behaviour
                // returns after the bulk selection.
                gridViewKolos.OptionsSelection.MultiSelect = false;

                if (SelectOnlyThose_Requested != null)
                {
                    SelectOnlyThose_Requested(this, new SpecificSelectionFilterEventArgs(uniqueName));
                }
            }
            else
            {
                gridViewKolos.OptionsSelection.MultiSelect = false;
            }
        }

        #endregion

        private void XtraFormSlabLoadsUtility_FormClosed(object sender, EventArgs e)
        {
            // The form disposes itself on close. Callers must not reuse it after ShowDialog
            // returns.
            Dispose();
        }

        #region Events

        private void calcEditG_EditValueChanged(object sender, EventArgs e)
        {
            // Fires only for user edits. Values set through XtraG are suppressed by the silent
            // flag.
            if (m_silent) return;

            if (G_Val_Changed != null)
            {
                G_Val_Changed(this, new EventArgs());
            }
        }

        private void calcEditQ_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (Q_Val_Changed != null)
            {
                Q_Val_Changed(this, new EventArgs());
            }
        }

        private void calcEditSn_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (Sn_Val_Changed != null)
            {
                Sn_Val_Changed(this, new EventArgs());
            }
        }

        #endregion

        System.Windows.Forms.DialogResult IApplicationForm.ShowDialog()
        {
            // Explicit implementation of the interface member, which forwards to the standard
            // modal ShowDialog.
            return base.ShowDialog();
        }
    }
}
