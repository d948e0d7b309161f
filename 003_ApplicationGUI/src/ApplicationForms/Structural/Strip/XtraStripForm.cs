/*
 * Acts as a passive view for a strip element: the form only shows values and raises events, and
 * whatever subscribes to its IStripVco events reads and writes its properties. Every property
 * setter sets the shared m_silent flag before writing to its editor, so the editor's change
 * handler returns early. As a result, change events fire for user edits but not for values pushed
 * in from code. The Loaded event fires from the Shown handler, after the form is first displayed,
 * and closing the form disposes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PassiveView.
StructuralForms;
using BasicOperations;
using PassiveView;
using BasicEnums;

namespace ApplicationGUI.ApplicationForms.Structural.Strip
{
  public partial class XtraStripForm : DevExpress.XtraEditors.XtraForm, IStripForm, PassiveView.StructuralForms.IStripVco
  {
    /// <summary>
    /// Hold the last lists passed to the list setters; each one is also copied into its combo box
    /// items.
    /// </summary>
    List<string> m_SectList;
    List<string> m_ReinfMatList;
    List<string> m_SoilMatList;
    public System.Collections.Generic.IEnumerable<string> Section_list
    {
      set
      {
        // The value is cast to List<string>, so callers must pass a List<string> or the cast
        // throws InvalidCastException. The old items are cleared first so repeated calls replace
        // the choices rather than append to them.
        m_SectList = (List<string>)value;
        comboBoxEditSect.Properties.Items.Clear();
        comboBoxEditSect.Properties.Items.AddRange(m_SectList);
      }
    }

    List<string> m_MatList;
    public System.Collections.Generic.IEnumerable<string> Material_list
    {
      set
      {
        m_MatList = (List<string>)value;
        comboBoxEditMaterial.Properties.Items.Clear();
        comboBoxEditMaterial.Properties.Items.AddRange(m_MatList);
      }
    }

    public IEnumerable<string> Reinforcements_Material_list
    {
      set
      {
        m_ReinfMatList = (List<string>)value;
        comboBoxEditMatReinf.Properties.Items.Clear();
        comboBoxEditMatReinf.Properties.Items.AddRange(m_ReinfMatList);
      }
    }

    public XtraStripForm()
    {
      InitializeComponent();
      this.LookAndFeel.ParentLookAndFeel = null;
      // The designer gives the radio items fixed English captions; these lines overwrite items 0
      // and 1 of both groups with strings for the current UI culture, so both groups must keep
      // exactly that item order.
      Resourcer resourcer = new Resourcer(RESOURCE_TYPE.UI, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
      this.radioGroup1.Properties.Items[0].Description = resourcer.GetResourceString("UI_FIXED");
      this.radioGroup1.Properties.Items[1].Description = resourcer.GetResourceString("UI_PINNED");
      this.radioGroup2.Properties.Items[0].Description = resourcer.GetResourceString("UI_FIXED");
      this.radioGroup2.Properties.Items[1].Description = resourcer.GetResourceString("UI_PINNED");
    }

    private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Opens the units dialog from the toolbar button; nothing on this form is refreshed
      // afterwards.
      CCS_UNITS.ShowUnitsDlg();
    }

    private void XtraStripForm_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Shared by every setter and change handler. It is true only while a setter is writing to an
    /// editor, which stops that write from being echoed back as a user change.
    /// </summary>
    bool m_silent = false;


    private void comboBoxEditSect_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      if (Section_Changed != null) Section_Changed(this, new EventArgs());
    }

    private void comboBoxEditMaterial_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      if (Material_Changed != null) Material_Changed(this, new EventArgs());
    }

    private void comboBoxEditMatReinf_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      if (ReinforcementsMaterial_Changed != null) ReinforcementsMaterial_Changed(this, new EventArgs());
    }


    private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      if (StartConstraint_Changed != null) StartConstraint_Changed(this, new EventArgs());
    }

    private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      if (EndConstraint_Changed != null) EndConstraint_Changed(this, new EventArgs());
    }

    private void simpleButtonLoads_Click(object sender, EventArgs e)
    {
      // Button requests are not guarded by m_silent, because code never clicks them.
      if (LoadsView_Requested != null) LoadsView_Requested(this, new EventArgs());
    }

    public string ElementName
    {
      get { return buttonEdit_name.Text; }
      // The name is reported only through the ellipsis button's click, so setting Text here raises
      // no event even without the flag.
      set { m_silent = true; buttonEdit_name.Text = value; m_silent = false; }
    }

    public string Material
    {
      get { return comboBoxEditMaterial.Text; }
      set { m_silent = true; comboBoxEditMaterial.Text = value; m_silent = false; }
    }

    public string ReinforcementsMaterial
    {
      get { return comboBoxEditMatReinf.Text; }
      set { m_silent = true; comboBoxEditMatReinf.Text = value; m_silent = false; }
    }

    public string Section
    {
      get { return comboBoxEditSect.Text; }
      set { m_silent = true; comboBoxEditSect.Text = value; m_silent = false; }
    }

    public double X1
    {
      get { return (double)calcEditX1.Value; }
      // Values move between double and the editor's decimal. A NaN, an infinity, or a value beyond
      // the decimal range makes the setter's cast throw OverflowException.
      set { m_silent = true; calcEditX1.Value = (decimal)value; m_silent = false; }
    }

    public double Y1
    {
      get { return (double)calcEditY1.Value; }
      set { m_silent = true; calcEditY1.Value = (decimal)value; m_silent = false; }
    }

    public double Z1
    {
      get { return (double)calcEditZ1.Value; }
      set { m_silent = true; calcEditZ1.Value = (decimal)value; m_silent = false; }
    }

    public double X2
    {
      get { return (double)calcEditX2.Value; }
      set { m_silent = true; calcEditX2.Value = (decimal)value; m_silent = false; }
    }

    public double Y2
    {
      get { return (double)calcEditY2.Value; }
      set { m_silent = true; calcEditY2.Value = (decimal)value; m_silent = false; }
    }

    public double Z2
    {
      get { return (double)calcEditZ2.Value; }
      set { m_silent = true; calcEditZ2.Value = (decimal)value; m_silent = false; }
    }

    public CONSTRAINT_TYPE StartConstraint
    {
      // Index 0 maps to FIXED, and any other index maps to PINNED, including -1 when nothing is
      // selected.
      get => (radioGroup1.SelectedIndex == 0) ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.PINNED;
      set
      {
        m_silent = true;
        // FIXED selects item 0, and every other enum value selects item 1, matching the getter's
        // mapping.
        radioGroup1.SelectedIndex = (value == CONSTRAINT_TYPE.FIXED) ? 0 : 1;
        m_silent = false;
      }
    }

    public CONSTRAINT_TYPE EndConstraint
    {
      get => (radioGroup2.SelectedIndex == 0) ? CONSTRAINT_TYPE.FIXED : CONSTRAINT_TYPE.PINNED;
      set
      {
        m_silent = true;
        radioGroup2.SelectedIndex = (value == CONSTRAINT_TYPE.FIXED) ? 0 : 1;
        m_silent = false;
      }
    }

    public event EventHandler ElementName_Changed;
    public event EventHandler Material_Changed;
    public event EventHandler ReinforcementsMaterial_Changed;
    public event EventHandler Section_Changed;
    public event EventHandler X1_Changed;
    public event EventHandler Y1_Changed;
    public event EventHandler Z1_Changed;
    public event EventHandler X2_Changed;
    public event EventHandler Y2_Changed;
    public event EventHandler Z2_Changed;
    public event EventHandler StartConstraint_Changed;
    public event EventHandler EndConstraint_Changed;
    public event EventHandler LoadsView_Requested;
    public event EventHandler Loaded;

    private void XtraStripForm_Shown(object sender, EventArgs e)
    {
      // Raised on Shown rather than Load, so subscribers run once the form is visible and its
      // editors are filled.
      if (Loaded != null) Loaded(this, new EventArgs());
    }

    private void XtraStripForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      // The form is disposed as soon as it closes, so it cannot be shown again after closing.
      Dispose();
    }

    /// <summary>
    /// Fires ElementName_Changed only when the ellipsis button is pressed; typing in the name box
    /// raises no event.
    /// </summary>
    private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (m_silent) return;

      if (ElementName_Changed != null)
        ElementName_Changed(this, new EventArgs());
    }

    private void barButtonItemCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Asks subscribers to run a validity check; the form itself checks nothing.
      if (ValidityCheck_Requested != null) ValidityCheck_Requested(this, new EventArgs());
    }

    public event System.EventHandler ValidityCheck_Requested;

    private void calcEdit_ky_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;

      if (Ky_Changed != null)
        Ky_Changed(this, new EventArgs());
    }

    private void calcEdit_kz_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;

      if (Kz_Changed != null)
        Kz_Changed(this, new EventArgs());
    }

    public double Ky
    {
      // Same decimal-to-double conversion as the coordinates, so Ky and Kz share their range rule.
      get => (double)calcEdit_ky.Value;
      set
      {
        m_silent = true;
        calcEdit_ky.Value = (decimal)value;
        m_silent = false;
      }
    }

    public double Kz
    {
      get => (double)calcEdit_kz.Value;
      set
      {
        m_silent = true;
        calcEdit_kz.Value = (decimal)value;
        m_silent = false;
      }
    }

    public event EventHandler Ky_Changed;
    public event EventHandler Kz_Changed;

    /// <summary>
    /// Unlike the other combo boxes, this one reports on SelectedIndexChanged rather than
    /// EditValueChanged.
    /// </summary>
    private void comboBoxEditSoilMaterial_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (m_silent) return;
      if (SoilMaterial_Changed != null) SoilMaterial_Changed(this, new EventArgs());
    }

    public string SoilMaterial
    {
      get { return comboBoxEditSoilMaterial.Text; }
      // Writes EditValue instead of Text. The getter, however, reads Text.
      set { m_silent = true; comboBoxEditSoilMaterial.EditValue = value; m_silent = false; }
    }

    public IEnumerable<string> Soil_Material_list
    {
      set
      {
        m_SoilMatList = (List<string>)value;
        comboBoxEditSoilMaterial.Properties.Items.Clear();
        comboBoxEditSoilMaterial.Properties.Items.AddRange(m_SoilMatList);
      }
    }

    public event EventHandler SoilMaterial_Changed;

    /// <summary>
    /// Explicit interface members that forward to the Form's own Close, Activated event and
    /// ShowDialog. Callers holding only the interface therefore reach the standard form behaviour.
    /// </summary>
    void IStructuralVco.Close()
    {
      this.Close();
    }

    event EventHandler IStructuralVco.Activated
    {
      add { Activated += value; }
      remove { Activated -= value; }
    }

    DialogResult IApplicationForm.ShowDialog()
    {
      return this.ShowDialog();
    }
  }
}
