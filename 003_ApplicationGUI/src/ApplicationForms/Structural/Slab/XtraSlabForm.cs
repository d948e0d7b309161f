/*
 * A DevExpress form serves as the passive view for editing a slab: a presenter pushes lists and
 * values in through write-only and read-write properties, and the form raises plain events when
 * the user changes a control. Every value setter raises the shared m_silent flag while it writes
 * to a control and clears it afterwards, and each change handler returns early while the flag is
 * set. This way the presenter's own updates never echo back as change events. The
 * temporary-supports grid works the same way: the presenter supplies rows as a dictionary, and the
 * form reports additions, deletions and edits as requests rather than changing the data itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using BasicOperations;
using BuildingKernel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using BasicEnums;
using BuildingGeometry;
using BuildingMath;
using DrawArea;
using System.Collections;
using PassiveView.ApplicationManagement.Structural;

namespace ApplicationGUI.ApplicationForms.Structural.Slab
{
  public partial class XtraSlabForm : DevExpress.XtraEditors.XtraForm, ISlabForm
  {
    List<string> m_SectList;
    List<string> m_MatList;
    List<string> m_ReinforcementsMatList;
    List<string> m_SheetMatList;
    List<string> m_Slab_Types_list;


    /// <summary>
    /// Set to true while the code itself writes to controls, so that EditValueChanged and
    /// SelectedIndexChanged handlers skip raising events; each setter resets it to false straight
    /// after its writes.
    /// </summary>
    bool m_silent = false;
    /// <summary>
    /// Detaches from the parent look-and-feel so the form keeps the skin set in the designer. Roof
    /// and Floor captions are localized using the current UI culture. The mass-rotation editor and
    /// its label start hidden, and the Lx/Ly group starts disabled.
    /// </summary>
    public XtraSlabForm() {
      InitializeComponent();
      this.LookAndFeel.ParentLookAndFeel = null;
      Resourcer rsr= new Resourcer(RESOURCE_TYPE.UI, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
      radioGroupRoofFloor.Properties.Items[0].Description = rsr.GetResourceString("UI_ROOF");
      radioGroupRoofFloor.Properties.Items[1].Description = rsr.GetResourceString("UI_FLOOR");
      labelControl19.Visible = false;
      calcEdit_MassRot.Visible = false;
      groupControl2.Enabled=false;
    }

    /// <summary>
    /// The value must really be a List&lt;string&gt;, because it is cast directly. Existing items
    /// are cleared before the new ones are added, so repeated assignment replaces the list rather
    /// than appending to it.
    /// </summary>
    public IEnumerable<string> Section_list {
      set {
        m_SectList = (List<string>)value;
        comboBoxEditSect.Properties.Items.Clear();
        comboBoxEditSect.Properties.Items.AddRange(m_SectList);
      }
    }

    public IEnumerable<string> Material_list {
      set {
        m_MatList = (List<string>)value;
        comboBoxEditMaterial.Properties.Items.Clear();
        comboBoxEditMaterial.Properties.Items.AddRange(m_MatList);
      }
    }

    public IEnumerable<string> Reinforcements_Material_list {
      set {
        m_ReinforcementsMatList = (List<string>)value;
        // A null list is stored, but the combo keeps its current items.
        if (m_ReinforcementsMatList!=null){ 
          comboBoxEditR.Properties.Items.Clear();
          comboBoxEditR.Properties.Items.AddRange(m_ReinforcementsMatList);
        }
      }
    }

    public IEnumerable<string> Sheet_Material_list
    {
      set
      {
        m_SheetMatList = (List<string>)value;
        if (m_SheetMatList != null)
        {
          comboBoxEditSS.Properties.Items.Clear();
          comboBoxEditSS.Properties.Items.AddRange(m_SheetMatList);
        }
      }
    }
    /// <summary>
    /// Only stored here; the items are added to comboBoxEditBT in the Shown handler, before Loaded
    /// is raised.
    /// </summary>
    public IEnumerable<string> Slab_Types_list
    {
        set {  m_Slab_Types_list = (List<string>)value; }
    }

    private void XtraSlabForm_Load(object sender, EventArgs e) {

    }

    private void textEditName_EditValueChanged(object sender, EventArgs e) {

    }

    /// <summary>
    /// The button raises Orientation_Changed, while edits to the X/Y/Z editors raise Dir_Changed
    /// instead.
    /// </summary>
    private void dirChange_Click(object sender, EventArgs e) {
      if (Orientation_Changed != null)
        Orientation_Changed(this, new EventArgs());
    }

    private void comboBoxEditSect_EditValueChanged(object sender, EventArgs e) {
      if (m_silent){
        return;
      }
      if(Section_Changed!=null)
        Section_Changed(this, new EventArgs());
    }

    private void comboBoxEditMaterial_EditValueChanged(object sender, EventArgs e) {
      if (m_silent){
        return;
      }
      if(Material_Changed!=null)
        Material_Changed(this,new EventArgs());
    }

    private void comboBoxEditSS_EditValueChanged(object sender, EventArgs e)
    {
        if (m_silent)
      {
            return;
      }
      if (SheetMaterial_Changed != null)
          SheetMaterial_Changed(this,new EventArgs());
    }

    private void comboBoxEditR_EditValueChanged(object sender, EventArgs e)
    {
        if (m_silent)
      {
            return;
      }
      if (ReinforcementsMaterial_Changed != null)
          ReinforcementsMaterial_Changed(this,new EventArgs());
    }

    private void comboBoxEditBT_SelectedIndexChanged(object sender, EventArgs e) {
      if (m_silent) {
        return;
      }
      if(SlabType_Changed!=null)
        SlabType_Changed(this, new EventArgs());
    }

    /// <summary>
    /// Opens the units dialog directly and raises no event to the presenter.
    /// </summary>
    private void barButtonItemU_ItemClick(object sender, ItemClickEventArgs e) {
      CCS_UNITS.ShowUnitsDlg();
    }

    private void calcEditAxialRotation_EditValueChanged(object sender, EventArgs e) {
      if (m_silent)
        return;
      if (DirectionUtilityAngle_Changed != null)
        DirectionUtilityAngle_Changed(this, new EventArgs());
    }

    private void radioGroupRoofFloor_SelectedIndexChanged(object sender, EventArgs e) {
      if (m_silent) {
        return;
      }
      if (Roof_or_floor_Changed != null)
        Roof_or_floor_Changed(this, new EventArgs());
    }

    public string ElementName {
      get{ return buttonEdit_name.Text;}
      set{ m_silent=true;buttonEdit_name.Text=value;m_silent=false;}
    }

    public string Material {
      get{ return comboBoxEditMaterial.Text;}
      set{ m_silent=true;comboBoxEditMaterial.Text=value;m_silent=false;}
    }

    public string ReinforcementsMaterial {
      get { return comboBoxEditR.Text; }
      set { m_silent = true; comboBoxEditR.Text = value; m_silent = false; }
    }

        public string SheetMaterial
        {
            get { return comboBoxEditSS.Text; }
            set { m_silent = true; comboBoxEditSS.Text = value; m_silent = false; }
        }

    public string Section {
      get{ return comboBoxEditSect.Text;}
      set{ m_silent=true;comboBoxEditSect.Text=value;m_silent=false;}
    }

    /// <summary>
    /// Relies on ROOF_OR_FLOOR values matching the radio item order set in the designer: 0 for Roof
    /// and 1 for Floor.
    /// </summary>
    public ROOF_OR_FLOOR Roof_or_floor {
      get { return (ROOF_OR_FLOOR)radioGroupRoofFloor.SelectedIndex; }
      set { m_silent=true;radioGroupRoofFloor.SelectedIndex = (int)value; m_silent=false;}
    }

    public string SlabType {
      get{ return comboBoxEditBT.Text;    }
      set{ m_silent=true;comboBoxEditBT.Text=value;m_silent=false;}
    }
    
    /// <summary>
    /// Each component converts between double and the editors' decimal values. A NaN, infinite or
    /// out-of-range double makes the decimal cast throw.
    /// </summary>
    public Vector Orientation {
      get { return new Vector((double)calcEditX1.Value, (double)calcEditY1.Value, (double)calcEditZ1.Value); }
      set {m_silent = true; calcEditX1.Value = (decimal)value.X; calcEditY1.Value = (decimal)value.Y; calcEditZ1.Value = (decimal)value.Z; m_silent = false;}
    }
    


    public double DirectionUtilityAngle {
      get { return (double)calcEditAxialRotation.Value; }
      set {m_silent = true;calcEditAxialRotation.Value = (decimal)value;m_silent = false;}
    }
    
    /// <summary>
    /// Assigning this replaces the designer's binding-source DataSource on the XYZ grid with the
    /// given table.
    /// </summary>
    public SurfaceDataSet.XYZdataDataTable SlabDataTable {
      set { gridControlXYZ.DataSource = value; }
    }
 
    /// <summary>
    /// Toggles every control on the orientation tab, including the direction button and the
    /// axial-rotation editor.
    /// </summary>
    public bool OrientationEnabled {
      set {
        m_silent=true;
        foreach (Control c in xtraTabPageOrientation.Controls) {
          c.Enabled=value;
        }
        m_silent=false;
      }
    }

    public bool SheetMaterialEnabled
    {
        set
        {
            m_silent = true;
            foreach (Control c in xtraTabPageReinf.Controls)
            {
                c.Enabled = value;
            }
            m_silent = false;
        }
    }

    public bool ReinforcementsMaterialEnabled
    {
        set
        {
            m_silent = true;
            foreach (Control c in xtraTabPage1.Controls)
            {
                c.Enabled = value;
            }
            m_silent = false;
        }
    }

    public double xtraG {
      get { return (double)calcEditG.Value; }
      set {m_silent=true;calcEditG.Value=(decimal)value;m_silent=false;}
    }

    public double xtraQ {
      get{ return (double)calcEditQ.Value;}
      set{ m_silent=true;calcEditQ.Value=(decimal)value;m_silent=false;}
    }

    /// <summary>
    /// The designer gives the G, Q and Sn editors buffered EditValueChanged firing, so these events
    /// are delayed rather than raised on each keystroke.
    /// </summary>
    private void calcEditQ_EditValueChanged(object sender, EventArgs e) {
      if(!m_silent)
        if(xtraQ_Changed!=null)
          xtraQ_Changed(this,new EventArgs());
    }

    private void calcEditG_EditValueChanged(object sender, EventArgs e) {
      if(!m_silent)
        if(xtraG_Changed!=null)
          xtraG_Changed(this,new EventArgs());
    }

    public double Lx {
      get{return (double)calcEditLx.Value;}
      set{m_silent=true;calcEditLx.Value=(decimal)value;m_silent=false;}
    }

    public double Ly {
      get { return (double)calcEditLy.Value; }
      set { m_silent=true;calcEditLy.Value=(decimal)value; m_silent=false;}
    }

    private void calcEditLx_EditValueChanged(object sender, EventArgs e) {
      if(!m_silent)
        if(Lx_Changed!=null)
          Lx_Changed(this,new EventArgs());
    }

    private void calcEditLy_EditValueChanged(object sender, EventArgs e) {
      if(!m_silent)
        if(Ly_Changed!=null)
          Ly_Changed(this,new EventArgs());
    }

    private void calcEditSn_EditValueChanged(object sender, EventArgs e) {
      if(!m_silent)
        if(xtraSn_Changed!=null)
          xtraSn_Changed(this ,new EventArgs());
    }


    public double xtraSn {
      get { return (double)calcEditSn.Value; }
      set { m_silent = true; calcEditSn.Value = (decimal)value; m_silent = false; }
    }

    /// <summary>
    /// Enables or disables the Sn editor and its label together.
    /// </summary>
    public bool xtraSn_Enabled {
      set {
        calcEditSn.Enabled=value;
        labelControlSn.Enabled=value;
      }
    }

    private void comboBoxEditRT_SelectedIndexChanged(object sender, EventArgs e) {
      if (m_silent) {
        return;
      }
      if(RoofType_Changed!=null)
        RoofType_Changed(this, new EventArgs());
    }

    public string RoofType {
      get { return comboBoxEditRT.Text; }
      // Unlike the other combo setters, this writes EditValue rather than Text, while the getter
      // still reads Text.
      set { m_silent = true; comboBoxEditRT.EditValue=value; m_silent = false; }
    }

    public bool RoofType_Enabled {
      set {comboBoxEditRT.Enabled=value; }
    }

    public IEnumerable<string> RoofTypes_list {
      set {
        comboBoxEditRT.Properties.Items.Clear();
        comboBoxEditRT.Properties.Items.AddRange((List<string>)value);
      }
    }

    public event EventHandler ElementName_Changed;

    public event EventHandler Material_Changed;

    public event EventHandler ReinforcementsMaterial_Changed;

    public event EventHandler SheetMaterial_Changed;

    public event EventHandler Section_Changed;

    public event EventHandler Roof_or_floor_Changed;

    public event EventHandler SlabType_Changed;

    public event EventHandler Orientation_Changed;
    
    public event EventHandler DirectionUtilityAngle_Changed;

    public event EventHandler RoofType_Changed;

    public event EventHandler xtraG_Changed;

    public event EventHandler xtraQ_Changed;

    public event EventHandler xtraSn_Changed;

    public event EventHandler Lx_Changed;

    public event EventHandler Ly_Changed;

    public event EventHandler Loaded;

    /// <summary>
    /// Rebuilds the supports grid from scratch. Rows take an index counted from 0 in dictionary
    /// enumeration order, the key as id and the value as x. For example, {"A":1.5,"B":3} becomes
    /// rows (0,A,1.5) and (1,B,3). The columns are created without a type, so they hold strings.
    /// The silent flag blocks CellValueChanged while the table is rebound.
    /// </summary>
    public IDictionary<string, double> TempSupportsList {
      set {
        m_silent = true;

        DataTable tempSupportsTable = new DataTable();
        tempSupportsTable.Columns.Add(new DataColumn("index"));
        tempSupportsTable.Columns.Add(new DataColumn("id"));
        tempSupportsTable.Columns.Add(new DataColumn("x"));
        int i = 0;
        foreach (string id in value.Keys) {
          tempSupportsTable.Rows.Add(new object[]{i++,id,value[id]});
        }
        gridControl_X.DataSource = tempSupportsTable;
        m_silent = false;
      }
    }

    public event RequestTempSuppRowAdditionHandler RequestedRowAddition;

    public event RequestTempSuppRowsRemovalHandler RequestedRowRemoval;

    public event RequestTempSuppRowChangedHandler RequestChangeValue;

    private void gridControl_X_KeyDown(object sender, KeyEventArgs e) {
      if (m_silent) return;

      // Delete forwards the removal to DeleteSelectedRows and stops, so the Down-key check below
      // is skipped.
      if (e.KeyData == Keys.Delete) {
         DeleteSelectedRows();
         return;
      }
      if (e.KeyData == Keys.Down){
        GridView gv = (GridView)gridControl_X.Views[0];
        // Down on the last row, or in an empty grid, asks the presenter to add a row. The
        // presenter is expected to reassign TempSupportsList, after which focus moves to the new
        // last row if any rows exist.
        if (gv.FocusedRowHandle == (gv.RowCount - 1)||gv.RowCount==0) {
          if (RequestedRowAddition != null) {
            RequestedRowAddition(this, new EventArgs());
            if(gv.RowCount>0)
              gv.FocusedRowHandle=gv.RowCount - 1;
          }
        }
      }
    }

    private void DeleteSelectedRows() {
      GridView gv1 = (GridView)gridControl_X.Views[0];

      if (gv1 == null || gv1.SelectedRowsCount == 0)
        return;

      if (gv1.GetSelectedRows().Length > 0) {
        // Only the first selected row is reported. Its column 0 is the index value given by
        // TempSupportsList, converted back from its string form.
        int id = Convert.ToInt32(gv1.GetDataRow(gv1.GetSelectedRows()[0])[0]);
        // Sorting is held between BeginSort and EndSort while the presenter handles the removal,
        // so the view is updated once.
        gv1.BeginSort();

        if (RequestedRowRemoval != null) {
          RequestedRowRemoval(this, new TempSuppRowRemovalEventArgs(id));

        }
        gv1.EndSort();
      }
    }

    private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
      if (m_silent)
        return;

      int rowHandle = e.RowHandle;
      object row = ((GridView)sender).GetDataRow(rowHandle);
      if (RequestChangeValue != null) {
        RequestChangeValue(this, new TempSuppRowChangeEventArgs(Convert.ToInt32(((DataRow)row)[0]), Convert.ToDouble(e.Value)));
      }

    }

    /// <summary>
    /// The slab types are added only here, when the form is first shown, and Loaded is raised
    /// afterwards, so the presenter's Loaded handlers see the combo already filled.
    /// </summary>
    private void XtraSlabForm_Shown(object sender, EventArgs e) {
      if (m_Slab_Types_list != null)
      {
          comboBoxEditBT.Properties.Items.AddRange(m_Slab_Types_list);
      }
      if (Loaded != null)
        Loaded(this, new EventArgs());
    }

    /// <summary>
    /// Disposes the form as soon as it closes, so the instance cannot be shown again after closing.
    /// </summary>
    private void XtraSlabForm_FormClosed(object sender, FormClosedEventArgs e) {
      Dispose();
    }

    /// <summary>
    /// The reg* setters skip the silent flag because the designer wires no EditValueChanged handler
    /// to these three editors.
    /// </summary>
    public double regG {
      set { calcEdit_regG.Value = (decimal)value; }
    }

    public double regQ {
      set { calcEdit_regQ.Value = (decimal)value; }
    }

    public double regSn {
      set { calcEdit_regSn.Value = (decimal)value; }
    }
    
    /// <summary>
    /// Explicit interface members forward to the base form, so callers that hold the view through
    /// its interfaces reach the normal Close, Activated and ShowDialog.
    /// </summary>
    void PassiveView.IStructuralVco.Close() {
      base.Close();
    }

    event EventHandler PassiveView.IStructuralVco.Activated {
      add {
        base.Activated += value;
      }
      remove {
        base.Activated -= value;
      }
    }

    DialogResult IApplicationForm.ShowDialog() {
      return base.ShowDialog();
    }

    private void calcEditX1_EditValueChanged(object sender, EventArgs e) {
      if (m_silent)
        return;
      if (Dir_Changed != null)
        Dir_Changed(this, new EventArgs());
    }

    private void calcEditY1_EditValueChanged(object sender, EventArgs e) {
      if (m_silent)
        return;
      if (Dir_Changed != null)
        Dir_Changed(this, new EventArgs());
    }

    private void calcEditZ1_EditValueChanged(object sender, EventArgs e) {
      if (m_silent)
        return;
      if (Dir_Changed != null)
        Dir_Changed(this, new EventArgs());
    }
    
    public event EventHandler Dir_Changed;

    /// <summary>
    /// ElementName_Changed is raised by the editor's ellipsis button, not by typing in the name
    /// box.
    /// </summary>
    private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
      if(m_silent)
        return;
      if(ElementName_Changed!=null)
        ElementName_Changed(this,new EventArgs());
    }

    public bool SlabType_Enabled {
      set { comboBoxEditBT.Enabled = value; }
    }




    /// <summary>
    /// Shows or hides the warning label; no event is raised.
    /// </summary>
    public bool WarnAboutSlide {
      set {labelControl1_att.Visible = value; }
    }
    


    private void calcEdit_MassRot_EditValueChanged(object sender, EventArgs e) {
      if(m_silent)
        return;
      if(MassRot_Changed!=null)
        MassRot_Changed(this, new EventArgs());
    }
    /// <summary>
    /// This value has a working getter and setter, but its editor and label are hidden by the
    /// constructor.
    /// </summary>
    public double MassRot {
      get { return (double)calcEdit_MassRot.Value; }
      set { m_silent = true; calcEdit_MassRot.Value = (Decimal)value; m_silent = false; }
    }
    
    public event EventHandler MassRot_Changed;
  }
}
