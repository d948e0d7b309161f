/*
 * A DevExpress form that serves as a passive view for an eccentricity utility. It shows editable
 * Lx, Ly and rotational-mass calculators, a property grid of common values, and a grid of named
 * target items with a "selected" checkbox. It computes nothing itself: user actions become events
 * (value edits, apply, check and uncheck, focus, filter), and a listener pushes values back
 * through the setters. The shared m_silent flag stops those programmatic writes from echoing back
 * as user events.
 */
namespace ApplicationGUI.Utils
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Windows.Forms;
  using global::BasicOperations;
  using global::PassiveView;
  using PassiveView.Utilities;

public class XtraFormEcceUtility : DevExpress.XtraEditors.XtraForm, IEccentricityUtilityForm, PassiveView.Utilities.IEccentricitiesUtilityVco, PassiveView.IModelVco, IApplicationForm
{
  /// <summary>
  /// When true, the edit-value handlers and the grid handlers return without raising anything. The
  /// Lx, Ly and MassRot setters set it around their assignment. CellValueChanging also sets it
  /// while its request is being handled, so grid events caused by the listener's own updates are
  /// ignored.
  /// </summary>
  private bool m_silent;

  private System.ComponentModel.IContainer components;
  private DevExpress.XtraEditors.GroupControl groupControl1;
  private DevExpress.XtraEditors.LabelControl labelControl18;
  private DevExpress.XtraEditors.CalcEdit calcEditLy;
  private DevExpress.XtraEditors.LabelControl labelControl19;
  private DevExpress.XtraEditors.CalcEdit calcEditLx;
  private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditType;
  private DevExpress.XtraBars.Bar bar1;
  private DevExpress.XtraBars.BarManager barManager1;
  private DevExpress.XtraBars.BarButtonItem barButtonItemU;
  private DevExpress.XtraBars.Bar bar5;
  private DevExpress.XtraBars.BarDockControl barDockControlTop;
  private DevExpress.XtraBars.BarDockControl barDockControlBottom;
  private DevExpress.XtraBars.BarDockControl barDockControlLeft;
  private DevExpress.XtraBars.BarDockControl barDockControlRight;
  private DevExpress.Utils.ImageCollection imageCollection2;
  private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
  private DevExpress.XtraBars.BarButtonItem barButtonItem1;
  private DevExpress.XtraGrid.GridControl gridControlNames;
  private DevExpress.XtraGrid.Views.Grid.GridView gridViewKolos;
  private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
  private DevExpress.XtraGrid.Columns.GridColumn gridColumnCheck;
  private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBeamName;
  private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;
  private DevExpress.XtraBars.BarButtonItem barButtonItemSelAll;
  private DevExpress.XtraBars.BarButtonItem barButtonItemNone;
  private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlProps;
  private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditLx;
  private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditLy;
  private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLx;
  private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLy;
  private DevExpress.XtraEditors.SplitterControl splitterControl1;
  private System.Windows.Forms.BindingSource tblTargetItemDataTableBindingSource;
  private DevExpress.XtraGrid.Columns.GridColumn colname;
  private DevExpress.XtraGrid.Columns.GridColumn colselected;
  private DevExpress.XtraGrid.Columns.GridColumn colname1;
  private DevExpress.XtraGrid.Columns.GridColumn colselected1;
  private DevExpress.XtraGrid.Columns.GridColumn collevel;
  private DevExpress.XtraBars.BarButtonItem barButtonItemSelectVisible;
  private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
  private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
  private DevExpress.XtraEditors.SimpleButton simpleButton1;
  private DevExpress.XtraEditors.LabelControl labelControl1;
  private DevExpress.XtraEditors.CalcEdit calcEdit_MassRot;
  private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditMassRot;
  private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowMassRot;

#region IEccentricityUtilityForm Members
  public XtraFormEcceUtility()
  {
    InitializeComponent();
    // Setting ParentLookAndFeel to null stops the form from inheriting skin settings from a parent
    // look-and-feel object.
    this.LookAndFeel.ParentLookAndFeel = null;
  }

  /// <summary>
  /// This property is write-only and fills the property-grid row, not the calculator. Because of
  /// that, setting it raises no Lx_Val_Changed.
  /// </summary>
  public string CommonLx
  {
    set
    {
      this.editorRowLx.Properties.Value = value;
    }
  }

  public string CommonLy
  {
    set
    {
      this.editorRowLy.Properties.Value = value;
    }
  }

  private void simpleButtonGo_Click(object sender, EventArgs e)
  {
    this.UpdateEcceInfo();
  }

  /// <summary>
  /// Loaded is raised first so a listener can fill TargetList and the values before the columns are
  /// best-fitted to their content.
  /// </summary>
  private void XtraFormEcceUtility_Load(object sender, EventArgs e)
  {
    if (this.Loaded != null)
    {
      this.Loaded(this, new EventArgs());
    }

    foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gridViewKolos.Columns)
    {
      column.BestFit();
    }
  }

  #region IEccentricitesUtilityVco Members

  /// <summary>
  /// The getter converts the editor's decimal to double. The setter's cast to decimal throws
  /// OverflowException for NaN, infinity or magnitudes beyond the decimal range.
  /// </summary>
  public double Lx
  {
    get { return (double)this.calcEditLx.Value; }
    set
    {
      m_silent = true;
      this.calcEditLx.Value = (decimal)value;
      m_silent = false;
    }
  }

  public double Ly
  {
    get { return (double)this.calcEditLy.Value; }
    set
    {
      m_silent = true;
      this.calcEditLy.Value = (decimal)value;
      m_silent = false;
    }
  }

  public double MassRot
  {
    get
    {
      return (double)this.calcEdit_MassRot.Value;
    }
    set
    {
      m_silent = true;
      this.calcEdit_MassRot.Value = (decimal)value;
      m_silent = false;
    }
  }

  public event EventHandler Eccentricities_Changed;

  public event EventHandler Loaded;

  public event EventHandler Lx_Val_Changed;

  public event EventHandler Ly_Val_Changed;

  public event EventHandler MassRot_Val_Changed;

  public event EventHandler MassRot_Changed;

  public event SelectedItemChangedHandler SelectedItemChange_Requested;

  public event CheckAllChangedHandler CheckAllChange_Requested;

  public event CheckElementChangedHandler CheckElementChange_Requested;

  public event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;
  #endregion

  private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
  {
    CCS_UNITS.ShowUnitsDlg();
  }

  /// <summary>
  /// The event carries empty EventArgs, so a handler must read the values back through Lx and Ly.
  /// </summary>
  private void UpdateEcceInfo()
  {
    double ly_val = (double) this.calcEditLy.Value;
    double lx_val = (double) this.calcEditLx.Value;

    if (this.Eccentricities_Changed != null)
    {
      this.Eccentricities_Changed(this, new EventArgs());
    }
  }

  /// <summary>
  /// The getter tests the view's DataSource but returns the control's, cast with "as". Before the
  /// setter runs, the control still holds the BindingSource assigned in InitializeComponent, so the
  /// getter returns null.
  /// </summary>
  public PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable TargetList
  {
    get
    {
      if (this.gridViewKolos.DataSource != null)
      {
        return this.gridControlNames.DataSource as PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable;
      }
      else
      {
        return null;
      }
    }
    set
    {
      this.gridControlNames.DataSource = value;
    }
  }

  private void barButtonItemSelAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
  {
    SelectAll(true);
  }

  private void barButtonItemNone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
  {
    SelectAll(false);
  }

  /// <summary>
  /// The listener changes the table rows, not the grid, so RefreshDataSource is needed afterwards
  /// to redraw the new check states.
  /// </summary>
  private void SelectAll(bool p)
  {
    if (this.CheckAllChange_Requested != null)
    {
      this.CheckAllChange_Requested(this, new SelectionOrNotEventArgs(p));
    }
    this.gridControlNames.RefreshDataSource();
  }

  private void gridViewKolos_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
  {
  }

  private void gridViewKolos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
  {}

  /// <summary>
  /// Raises CheckElementChange_Requested only for edits to the checkbox column. The event carries
  /// the row's name and the pending value from e.Value, which the grid has not yet stored.
  /// </summary>
  private void gridViewKolos_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
  {
    if (this.m_silent)
    {
      return;
    }

    // Column handles follow the AddRange order in InitializeComponent: colname1 is 0, colselected1
    // is 1 and collevel is 2. Handle 1 is therefore the "selected" checkbox.
    if (e.Column.ColumnHandle != 1)
    {
      return;
    }

    int rowhandle = e.RowHandle;
    DataRow draw = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetDataRow(rowhandle);
    // The first column of the data row is taken as the name. The string cast throws if that cell
    // holds DBNull.
    string name_ = (string)draw[0];
    bool newVal = (bool) e.Value;

    m_silent = true;
    if (this.CheckElementChange_Requested != null)
    {
      this.CheckElementChange_Requested(this, new SelectionOfElementEventArgs(name_, newVal));
    }
    m_silent = false;
  }

  private void gridViewKolos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
  {
    if (this.m_silent)
    {
      return;
    }

    // On an invalid handle such as a negative one, GetDataRow returns null, and draw[0] would
    // throw. Because of this, the handler returns without raising the request when no row is found.
    DataRow draw = this.gridViewKolos.GetDataRow(e.FocusedRowHandle);
    if (draw == null)
    {
      return;
    }

    if (this.SelectedItemChange_Requested != null)
    {
      this.SelectedItemChange_Requested(this, new SelectionByNameEventArgs((string)draw[0]));
    }
  }

  #region IEccentricitiesUtilityVco Members

  public string CommonMassRot
  {
    set
    {
      this.editorRowMassRot.Properties.Value = value;
    }
  }

  #endregion

  #endregion

  /// <summary>
  /// Multi-select is turned on only long enough for SelectAll to mark every row the view currently
  /// shows, so an active filter limits the result. For example, a filter that leaves three rows
  /// sends three names. With no rows, no event is raised and multi-select is simply switched back
  /// off.
  /// </summary>
  private void barButtonItemSelectVisible_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
  {
    this.gridViewKolos.OptionsSelection.MultiSelect = true;
    this.gridViewKolos.SelectAll();
    if (this.gridViewKolos.SelectedRowsCount > 0)
    {
      IList<string> names = new List<string>();
      for (int i = 0; i < this.gridViewKolos.SelectedRowsCount; i++)
      {
        // GetDataRow returns null for handles without a data row, such as group rows, so these are
        // skipped. The Contains check keeps duplicate names out of the list.
        if (this.gridViewKolos.GetDataRow(this.gridViewKolos.GetSelectedRows()[i]) == null) continue;
        string name = this.gridViewKolos.GetDataRow(this.gridViewKolos.GetSelectedRows()[i])[0].ToString();
        if (!names.Contains(name))
        {
          names.Add(name);
        }
      }
      this.gridViewKolos.OptionsSelection.MultiSelect = false;
      if (this.SelectOnlyThose_Requested != null)
      {
        this.SelectOnlyThose_Requested(this, new SpecificSelectionFilterEventArgs(names));
      }
    }
    else
    {
      this.gridViewKolos.OptionsSelection.MultiSelect = false;
    }
  }

  /// <summary>
  /// A form shown with ShowDialog is not disposed when it closes, so it is disposed here. After
  /// this the instance cannot be shown again.
  /// </summary>
  private void XtraFormEcceUtility_FormClosed(object sender, FormClosedEventArgs e)
  {
    this.Dispose();
  }

  private void calcEditLx_EditValueChanged(object sender, EventArgs e)
  {
    if (this.m_silent)
    {
      return;
    }
    if (this.Lx_Val_Changed != null)
    {
      this.Lx_Val_Changed(this, new EventArgs());
    }
  }

  private void calcEditLy_EditValueChanged(object sender, EventArgs e)
  {
    if (this.m_silent)
    {
      return;
    }
    if (this.Ly_Val_Changed != null)
    {
      this.Ly_Val_Changed(this, new EventArgs());
    }
  }

  /// <summary>
  /// Handles Moment_rotacion changed.
  /// </summary>
  private void calcEdit_MassRot_EditValueChanged(object sender, EventArgs e)
  {
    if (this.m_silent)
    {
      return;
    }
    if (this.MassRot_Val_Changed != null)
    {
      this.MassRot_Val_Changed(this, new EventArgs());
    }
  }

  /// <summary>
  /// This button raises MassRot_Changed as an explicit apply step. MassRot_Val_Changed, in
  /// contrast, fires on every edit of the calculator.
  /// </summary>
  private void simpleButton1_Click(object sender, EventArgs e)
  {
    if (this.MassRot_Changed != null)
    {
      this.MassRot_Changed(this, new EventArgs());
    }
  }

  /// <summary>
  /// The explicit interface member lets callers that hold only IApplicationForm open the form
  /// modally through Form.ShowDialog.
  /// </summary>
  DialogResult IApplicationForm.ShowDialog()
  {
    return base.ShowDialog();
  }

  /// <summary>
  /// The components container owns the bar manager, image collection and binding source, so
  /// disposing it releases them along with the form.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds the layout inside BeginInit/EndInit and SuspendLayout/ResumeLayout pairs so that
  /// properties apply together. Captions, placement and the property rows' ReadOnly flags come from
  /// resources. Handlers are wired here, and barManager1.MaxItemId is 5, one above the highest item
  /// Id of 4.
  /// </summary>
  private void InitializeComponent()
  {
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormEcceUtility));
    this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
    this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
    this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
    this.calcEdit_MassRot = new DevExpress.XtraEditors.CalcEdit();
    this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
    this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
    this.calcEditLy = new DevExpress.XtraEditors.CalcEdit();
    this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
    this.calcEditLx = new DevExpress.XtraEditors.CalcEdit();
    this.repositoryItemTextEditType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    this.bar1 = new DevExpress.XtraBars.Bar();
    this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
    this.bar5 = new DevExpress.XtraBars.Bar();
    this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
    this.barButtonItemSelAll = new DevExpress.XtraBars.BarButtonItem();
    this.barButtonItemNone = new DevExpress.XtraBars.BarButtonItem();
    this.barButtonItemSelectVisible = new DevExpress.XtraBars.BarButtonItem();
    this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
    this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
    this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
    this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
    this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
    this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
    this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
    this.gridControlNames = new DevExpress.XtraGrid.GridControl();
    this.tblTargetItemDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
    this.gridViewKolos = new DevExpress.XtraGrid.Views.Grid.GridView();
    this.colname1 = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colselected1 = new DevExpress.XtraGrid.Columns.GridColumn();
    this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
    this.collevel = new DevExpress.XtraGrid.Columns.GridColumn();
    this.repositoryItemTextEditBeamName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colselected = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gridColumnCheck = new DevExpress.XtraGrid.Columns.GridColumn();
    this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
    this.propertyGridControlProps = new DevExpress.XtraVerticalGrid.PropertyGridControl();
    this.repositoryItemTextEditLx = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    this.repositoryItemTextEditLy = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    this.repositoryItemTextEditMassRot = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
    this.editorRowLx = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
    this.editorRowLy = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
    this.editorRowMassRot = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
    ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
    this.groupControl1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.calcEdit_MassRot.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.calcEditLy.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.calcEditLx.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlProps)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLx)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLy)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMassRot)).BeginInit();
    this.SuspendLayout();
    //
    // groupControl1
    //
    this.groupControl1.Controls.Add(this.simpleButton1);
    this.groupControl1.Controls.Add(this.labelControl1);
    this.groupControl1.Controls.Add(this.calcEdit_MassRot);
    this.groupControl1.Controls.Add(this.simpleButtonApply);
    this.groupControl1.Controls.Add(this.labelControl18);
    this.groupControl1.Controls.Add(this.calcEditLy);
    this.groupControl1.Controls.Add(this.labelControl19);
    this.groupControl1.Controls.Add(this.calcEditLx);
    resources.ApplyResources(this.groupControl1, "groupControl1");
    this.groupControl1.Name = "groupControl1";
    //
    // simpleButton1
    //
    this.simpleButton1.Image = global::ApplicationGUI.Properties.Resources.dblast;
    resources.ApplyResources(this.simpleButton1, "simpleButton1");
    this.simpleButton1.Name = "simpleButton1";
    this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
    //
    // labelControl1
    //
    resources.ApplyResources(this.labelControl1, "labelControl1");
    this.labelControl1.Name = "labelControl1";
    //
    // calcEdit_MassRot
    //
    resources.ApplyResources(this.calcEdit_MassRot, "calcEdit_MassRot");
    this.calcEdit_MassRot.Name = "calcEdit_MassRot";
    this.calcEdit_MassRot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.calcEdit_MassRot.EditValueChanged += new System.EventHandler(this.calcEdit_MassRot_EditValueChanged);
    //
    // simpleButtonApply
    //
    this.simpleButtonApply.Image = global::ApplicationGUI.Properties.Resources.dblast;
    resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
    this.simpleButtonApply.Name = "simpleButtonApply";
    this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonGo_Click);
    //
    // labelControl18
    //
    resources.ApplyResources(this.labelControl18, "labelControl18");
    this.labelControl18.Name = "labelControl18";
    //
    // calcEditLy
    //
    resources.ApplyResources(this.calcEditLy, "calcEditLy");
    this.calcEditLy.Name = "calcEditLy";
    this.calcEditLy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.calcEditLy.EditValueChanged += new System.EventHandler(this.calcEditLy_EditValueChanged);
    //
    // labelControl19
    //
    resources.ApplyResources(this.labelControl19, "labelControl19");
    this.labelControl19.Name = "labelControl19";
    //
    // calcEditLx
    //
    resources.ApplyResources(this.calcEditLx, "calcEditLx");
    this.calcEditLx.Name = "calcEditLx";
    this.calcEditLx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.calcEditLx.EditValueChanged += new System.EventHandler(this.calcEditLx_EditValueChanged);
    //
    // repositoryItemTextEditType
    //
    this.repositoryItemTextEditType.Name = "repositoryItemTextEditType";
    //
    // bar1
    //
    this.bar1.BarName = "Custom 2";
    this.bar1.DockCol = 0;
    this.bar1.DockRow = 0;
    this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
    resources.ApplyResources(this.bar1, "bar1");
    //
    // barManager1
    //
    this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
      this.bar5});
    this.barManager1.DockControls.Add(this.barDockControlTop);
    this.barManager1.DockControls.Add(this.barDockControlBottom);
    this.barManager1.DockControls.Add(this.barDockControlLeft);
    this.barManager1.DockControls.Add(this.barDockControlRight);
    this.barManager1.Form = this;
    this.barManager1.Images = this.imageCollection2;
    this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
      this.barButtonItemU,
      this.barButtonItemUnits,
      this.barButtonItemSelAll,
      this.barButtonItemNone,
      this.barButtonItemSelectVisible});
    this.barManager1.MaxItemId = 5;
    //
    // bar5
    //
    this.bar5.BarName = "Custom 5";
    this.bar5.DockCol = 0;
    this.bar5.DockRow = 0;
    this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
    this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
      new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnits),
      new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSelAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
      new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNone, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
      new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSelectVisible, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
    this.bar5.OptionsBar.AllowQuickCustomization = false;
    resources.ApplyResources(this.bar5, "bar5");
    //
    // barButtonItemUnits
    //
    resources.ApplyResources(this.barButtonItemUnits, "barButtonItemUnits");
    this.barButtonItemUnits.Id = 1;
    this.barButtonItemUnits.ImageIndex = 10;
    this.barButtonItemUnits.Name = "barButtonItemUnits";
    this.barButtonItemUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnits_ItemClick);
    //
    // barButtonItemSelAll
    //
    resources.ApplyResources(this.barButtonItemSelAll, "barButtonItemSelAll");
    this.barButtonItemSelAll.Id = 2;
    this.barButtonItemSelAll.ImageIndex = 11;
    this.barButtonItemSelAll.Name = "barButtonItemSelAll";
    this.barButtonItemSelAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelAll_ItemClick);
    //
    // barButtonItemNone
    //
    resources.ApplyResources(this.barButtonItemNone, "barButtonItemNone");
    this.barButtonItemNone.Id = 3;
    this.barButtonItemNone.ImageIndex = 12;
    this.barButtonItemNone.Name = "barButtonItemNone";
    this.barButtonItemNone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNone_ItemClick);
    //
    // barButtonItemSelectVisible
    //
    resources.ApplyResources(this.barButtonItemSelectVisible, "barButtonItemSelectVisible");
    this.barButtonItemSelectVisible.Id = 4;
    this.barButtonItemSelectVisible.ImageIndex = 11;
    this.barButtonItemSelectVisible.Name = "barButtonItemSelectVisible";
    this.barButtonItemSelectVisible.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelectVisible_ItemClick);
    //
    // imageCollection2
    //
    this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
    resources.ApplyResources(this.imageCollection2, "imageCollection2");
    //
    // barButtonItemU
    //
    resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
    this.barButtonItemU.Id = 0;
    this.barButtonItemU.ImageIndex = 10;
    this.barButtonItemU.Name = "barButtonItemU";
    //
    // barButtonItem1
    //
    resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
    this.barButtonItem1.Id = 0;
    this.barButtonItem1.ImageIndex = 10;
    this.barButtonItem1.Name = "barButtonItem1";
    //
    // gridControlNames
    //
    this.gridControlNames.DataSource = this.tblTargetItemDataTableBindingSource;
    resources.ApplyResources(this.gridControlNames, "gridControlNames");
    this.gridControlNames.EmbeddedNavigator.Name = "";
    this.gridControlNames.MainView = this.gridViewKolos;
    this.gridControlNames.Name = "gridControlNames";
    this.gridControlNames.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
      this.repositoryItemTextEditBeamName,
      this.repositoryItemCheckEditSelect});
    this.gridControlNames.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
      this.gridViewKolos});
    //
    // tblTargetItemDataTableBindingSource
    //
    this.tblTargetItemDataTableBindingSource.DataSource = typeof(PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable);
    //
    // gridViewKolos
    //
    this.gridViewKolos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
    this.gridViewKolos.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
    this.gridViewKolos.Appearance.SelectedRow.Options.UseBackColor = true;
    this.gridViewKolos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
      this.colname1,
      this.colselected1,
      this.collevel});
    this.gridViewKolos.GridControl = this.gridControlNames;
    this.gridViewKolos.Name = "gridViewKolos";
    this.gridViewKolos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewKolos_FocusedRowChanged);
    this.gridViewKolos.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewKolos_SelectionChanged);
    this.gridViewKolos.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewKolos_CellValueChanging);
    this.gridViewKolos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewKolos_CellValueChanged);
    //
    // colname1
    //
    resources.ApplyResources(this.colname1, "colname1");
    this.colname1.FieldName = "name";
    this.colname1.Name = "colname1";
    this.colname1.OptionsColumn.ReadOnly = true;
    //
    // colselected1
    //
    resources.ApplyResources(this.colselected1, "colselected1");
    this.colselected1.ColumnEdit = this.repositoryItemCheckEditSelect;
    this.colselected1.FieldName = "selected";
    this.colselected1.Name = "colselected1";
    //
    // repositoryItemCheckEditSelect
    //
    resources.ApplyResources(this.repositoryItemCheckEditSelect, "repositoryItemCheckEditSelect");
    this.repositoryItemCheckEditSelect.Name = "repositoryItemCheckEditSelect";
    //
    // collevel
    //
    resources.ApplyResources(this.collevel, "collevel");
    this.collevel.FieldName = "level";
    this.collevel.Name = "collevel";
    this.collevel.OptionsColumn.ReadOnly = true;
    //
    // repositoryItemTextEditBeamName
    //
    resources.ApplyResources(this.repositoryItemTextEditBeamName, "repositoryItemTextEditBeamName");
    this.repositoryItemTextEditBeamName.Name = "repositoryItemTextEditBeamName";
    //
    // colname
    //
    resources.ApplyResources(this.colname, "colname");
    this.colname.ColumnEdit = this.repositoryItemTextEditBeamName;
    this.colname.FieldName = "name";
    this.colname.Name = "colname";
    this.colname.OptionsColumn.ReadOnly = true;
    //
    // colselected
    //
    resources.ApplyResources(this.colselected, "colselected");
    this.colselected.ColumnEdit = this.repositoryItemCheckEditSelect;
    this.colselected.FieldName = "selected";
    this.colselected.Name = "colselected";
    //
    // gridColumnName
    //
    resources.ApplyResources(this.gridColumnName, "gridColumnName");
    this.gridColumnName.ColumnEdit = this.repositoryItemTextEditBeamName;
    this.gridColumnName.Name = "gridColumnName";
    this.gridColumnName.OptionsColumn.ReadOnly = true;
    //
    // gridColumnCheck
    //
    resources.ApplyResources(this.gridColumnCheck, "gridColumnCheck");
    this.gridColumnCheck.ColumnEdit = this.repositoryItemCheckEditSelect;
    this.gridColumnCheck.Name = "gridColumnCheck";
    //
    // splitterControl1
    //
    resources.ApplyResources(this.splitterControl1, "splitterControl1");
    this.splitterControl1.Name = "splitterControl1";
    this.splitterControl1.TabStop = false;
    //
    // propertyGridControlProps
    //
    resources.ApplyResources(this.propertyGridControlProps, "propertyGridControlProps");
    this.propertyGridControlProps.Name = "propertyGridControlProps";
    this.propertyGridControlProps.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
      this.repositoryItemTextEditLx,
      this.repositoryItemTextEditLy,
      this.repositoryItemTextEditMassRot});
    this.propertyGridControlProps.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
      this.categoryRow1,
      this.editorRowLx,
      this.editorRowLy,
      this.editorRowMassRot});
    //
    // repositoryItemTextEditLx
    //
    resources.ApplyResources(this.repositoryItemTextEditLx, "repositoryItemTextEditLx");
    this.repositoryItemTextEditLx.Name = "repositoryItemTextEditLx";
    //
    // repositoryItemTextEditLy
    //
    resources.ApplyResources(this.repositoryItemTextEditLy, "repositoryItemTextEditLy");
    this.repositoryItemTextEditLy.Name = "repositoryItemTextEditLy";
    //
    // repositoryItemTextEditMassRot
    //
    resources.ApplyResources(this.repositoryItemTextEditMassRot, "repositoryItemTextEditMassRot");
    this.repositoryItemTextEditMassRot.Name = "repositoryItemTextEditMassRot";
    //
    // categoryRow1
    //
    this.categoryRow1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
    this.categoryRow1.Appearance.Options.UseFont = true;
    resources.ApplyResources(this.categoryRow1, "categoryRow1");
    this.categoryRow1.Properties.Caption = resources.GetString("categoryRow1.Properties.Caption");
    //
    // editorRowLx
    //
    resources.ApplyResources(this.editorRowLx, "editorRowLx");
    this.editorRowLx.Properties.Caption = resources.GetString("editorRowLx.Properties.Caption");
    this.editorRowLx.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowLx.Properties.ReadOnly")));
    this.editorRowLx.Properties.RowEdit = this.repositoryItemTextEditLx;
    //
    // editorRowLy
    //
    resources.ApplyResources(this.editorRowLy, "editorRowLy");
    this.editorRowLy.Properties.Caption = resources.GetString("editorRowLy.Properties.Caption");
    this.editorRowLy.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowLy.Properties.ReadOnly")));
    this.editorRowLy.Properties.RowEdit = this.repositoryItemTextEditLy;
    //
    // editorRowMassRot
    //
    resources.ApplyResources(this.editorRowMassRot, "editorRowMassRot");
    this.editorRowMassRot.Properties.Caption = resources.GetString("editorRowMassRot.Properties.Caption");
    this.editorRowMassRot.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowMassRot.Properties.ReadOnly")));
    this.editorRowMassRot.Properties.RowEdit = this.repositoryItemTextEditMassRot;
    //
    // XtraFormEcceUtility
    //
    resources.ApplyResources(this, "$this");
    this.Controls.Add(this.propertyGridControlProps);
    this.Controls.Add(this.splitterControl1);
    this.Controls.Add(this.gridControlNames);
    this.Controls.Add(this.groupControl1);
    this.Controls.Add(this.barDockControlLeft);
    this.Controls.Add(this.barDockControlRight);
    this.Controls.Add(this.barDockControlBottom);
    this.Controls.Add(this.barDockControlTop);
    this.Name = "XtraFormEcceUtility";
    this.ShowIcon = false;
    this.Load += new System.EventHandler(this.XtraFormEcceUtility_Load);
    this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormEcceUtility_FormClosed);
    ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
    this.groupControl1.ResumeLayout(false);
    this.groupControl1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.calcEdit_MassRot.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.calcEditLy.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.calcEditLx.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlProps)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLx)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLy)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMassRot)).EndInit();
    this.ResumeLayout(false);
  }
}
}
