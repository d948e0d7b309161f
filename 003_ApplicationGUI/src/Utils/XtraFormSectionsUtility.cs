/*
 * A passive view for choosing sections: it only shows values a subscriber pushes in through its
 * setters and raises events when the user acts, leaving all decisions to whoever handles those
 * events. The grid lists target items from a tblTargetItemDataTable, with the element name in data
 * column 0 and the check box in the second grid column. The shared m_silent flag suppresses the
 * form's own change events while values are loaded from code, so a setter does not echo back as a
 * user action. Loaded is raised during form load, before the grid columns are fitted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors.Mask;
using BasicOperations;
using PassiveView;
using PassiveView.Utilities;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace ApplicationGUI.Utils
{
  /// <summary>
  /// Окно свойств выбранных программой объектов 
  /// (элементы решетки)
  /// </summary>
  public partial class XtraFormSectionsUtility : DevExpress.XtraEditors.XtraForm,
      ISectionsUtilityForm
  {
    /// <summary>
    /// True -- означает, что сейчас данное окно загружается случайными значениями,
    /// что происходит при заполнении списка. И поэтому -- обрабатывать события,
    /// связанные с ним, не нужно
    /// </summary>
    private bool m_silent = false;

    public XtraFormSectionsUtility()
    {
      InitializeComponent();
      // Detaching from the parent look and feel lets this form use its own skin settings.
      LookAndFeel.ParentLookAndFeel = null; // Для применения Highlighted Style
    }

    /// <summary>
    /// Установить сечение для всех элементов
    /// </summary>
    public string CommonSection
    {
      set
      {
        editorRowSection.Properties.Value = value;
      }
    }

    /// <summary>
    /// Установить или получить сечение для выбранных элементов
    /// </summary>
    public string Section
    {
      get
      {
        return comboBoxEditSect.Text;
      }
      set
      {
        comboBoxEditSect.Text = value;
      }
    }

    /// <summary>
    /// Нажатие кнопки Применить
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void simpleButtonGo_Click(object sender, EventArgs e)
    {
      UpdateData();
    }

    /// <summary>
    /// Загрузка формы
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void XtraFormSectionsUtility_Load(object sender, EventArgs e)
    {
      // Items can then only be picked from the list, not typed, so ElementType only ever holds one
      // of the ElementTypes_list values.
      this.repositoryItemComboBoxElementType.TextEditStyle =
        TextEditStyles.HideTextEditor; // выпадающий список вместо редактирования

      // Subscribers fill the lists and the grid here, so BestFit below sizes the columns to the
      // rows they supplied.
      if (Loaded != null)
        Loaded(this, new EventArgs());

      foreach (DevExpress.XtraGrid.Columns.GridColumn gc in this.gridViewKolos.Columns)
      {
        gc.BestFit();
      }
    }

    private void barButtonItemUnits_ItemClick(object sender, ItemClickEventArgs e)
    {
      CCS_UNITS.ShowUnitsDlg();
    }


    /// <summary>
    /// Only announces the Apply click; the subscriber reads the chosen value back through Section.
    /// </summary>
    private void UpdateData()
    {
      if (Section_Changed != null)
        Section_Changed(this, new EventArgs());
    }

    public DataSetConnectorUtility.tblTargetItemDataTable TargetList
    {
      get
      {
        // The null test is on the view but the value returned is the control's source; a source of
        // any other type comes back as null through the as cast.
        if (gridViewKolos.DataSource != null)
        {
          return gridControlNames.DataSource as DataSetConnectorUtility.tblTargetItemDataTable;
        }
        return null;
      }
      set
      {
        gridControlNames.DataSource = value;
      }
    }

    #region Кнопки

    private void barButtonItemSelAll_ItemClick(object sender, ItemClickEventArgs e)
    {
      SelectAll(true);
    }

    private void barButtonItemNone_ItemClick(object sender, ItemClickEventArgs e)
    {
      SelectAll(false);
    }

    /// <summary>
    /// The subscriber changes the checked state in the bound table, and RefreshDataSource then
    /// redraws the grid so the check boxes match.
    /// </summary>
    private void SelectAll(bool p)
    {
      if (CheckAllChange_Requested != null)
        CheckAllChange_Requested(this, new SelectionOrNotEventArgs(p));

      gridControlNames.RefreshDataSource();
    }

    #endregion Кнопки


    #region Проверки состояния элементов

    void gridViewKolos_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
    }

    private void gridViewKolos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
    }

    private void gridViewKolos_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
      if (m_silent) return;

      // Handle 1 is the second column added to the view, the bound "selected" check box; edits in
      // any other column are ignored.
      if (e.Column.ColumnHandle != 1)
          return;                          // Это редактирование имени, а не выделения, поэтому игнорируем

      int rowIndex = e.RowHandle;
      DataRow dr = ((GridView)sender).GetDataRow(rowIndex);
      // Column 0 of the data row must hold the element name as a string, and e.Value must be a
      // bool, or these casts throw.
      string elementName = (string)(dr[0]);
      bool value = (bool)(e.Value);

      // The flag stays set while subscribers run, so grid edits they make do not re-enter this
      // handler.
      m_silent = true;
      if (CheckElementChange_Requested != null)
        CheckElementChange_Requested(this, new SelectionOfElementEventArgs(elementName, value));
      m_silent = false;
    }

    private void gridViewKolos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      if (m_silent) return;

      // A negative handle yields no data row, which is why the event is raised only for handles of
      // 0 or more.
      DataRow dr = gridViewKolos.GetDataRow(e.FocusedRowHandle);

      if (SelectedItemChange_Requested != null && e.FocusedRowHandle >= 0)
                SelectedItemChange_Requested(this, new SelectionByNameEventArgs((string)dr[0]));
    }
    #endregion Проверки состояния элементов

    public event EventHandler Loaded;
    public event SelectedItemChangedHandler SelectedItemChange_Requested;
    public event CheckAllChangedHandler CheckAllChange_Requested;
    public event CheckElementChangedHandler CheckElementChange_Requested;

    #region SectionsUtility

    public string ElementType
    {
      get
      {
        // Throws NullReferenceException if no value has been set yet.
        return barEditItemElementType.EditValue.ToString();
      }
      set
      {
        // Случайное событие перехватываем, т.к. загрузка значения без снятия фокуса -- 
        // не должно провоцировать дальнейших действий
        m_silent = true;
        barEditItemElementType.EditValue = value;
        m_silent = false;
      }
    }

    public string SectionDescription
    {
      set { labelControl1SD.Text = value; }
    }
    public IEnumerable<string> Section_list
    {
      set
      {
        m_silent = true;
        comboBoxEditSect.Properties.Items.Clear();
        // The value must really be a List<string>; any other IEnumerable<string> fails this cast
        // with InvalidCastException.
        comboBoxEditSect.Properties.Items.AddRange((List<string>)value);
        m_silent = false;
      }
    }
    public IEnumerable<string> ElementTypes_list
    {
      set
      {
        m_silent = true;
        repositoryItemComboBoxElementType.Items.Clear();
        repositoryItemComboBoxElementType.Items.AddRange((List<string>)value);
        m_silent = false;
      }
    }
    #endregion

    public event EventHandler Section_Changed;
    public event EventHandler Selected_Section_Changed;
    public event EventHandler ElementType_Changed;

    private void barEditItemElementType_EditValueChanged(object sender, EventArgs e)
    {
      if (m_silent) return;

      if (ElementType_Changed != null)
        ElementType_Changed(this, new EventArgs());
    }

    /// <summary>
    /// This handler does not consult m_silent, so any change of the selected index, by the user or
    /// by code, raises Selected_Section_Changed.
    /// </summary>
    private void comboBoxEditSect_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (Selected_Section_Changed != null)
        Selected_Section_Changed(this, new EventArgs());
    }

    public event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;

    private void barButtonItemSelectVisible_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Multi-select is turned on only long enough to select every row the view currently shows
      // and read them, then turned off again on both exit paths.
      gridViewKolos.OptionsSelection.MultiSelect = true;
      gridViewKolos.SelectAll();

      if (gridViewKolos.SelectedRowsCount <= 0)
      {
        gridViewKolos.OptionsSelection.MultiSelect = false;
        return;
      }
      
      IList<string> col = new List<string>();
      for (int i = 0; i < gridViewKolos.SelectedRowsCount; i++)
      {
        if (gridViewKolos.GetDataRow(gridViewKolos.GetSelectedRows()[i]) == null) continue;
        string name = gridViewKolos.GetDataRow(gridViewKolos.GetSelectedRows()[i])[0].ToString();
        // Names are kept unique in their first-seen order; for example, visible rows A, B, A give
        // the list A, B.
        if (!col.Contains(name)) col.Add(name);
      }

      gridViewKolos.OptionsSelection.MultiSelect = false;

      if (SelectOnlyThose_Requested != null)
        SelectOnlyThose_Requested(this, new SpecificSelectionFilterEventArgs(col));
    }

    void XtraFormSectionsUtility_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    void XtraFormSectionsUtility_FormClosed(object sender, FormClosedEventArgs e)
    {
      // The form disposes itself once closed, so an instance cannot be shown again after it
      // closes.
      this.Dispose();
    }

    public event EventHandler Angle_Changed;

    /// <summary>
    /// Announces the angle button click; the subscriber reads the value back through Angle.
    /// </summary>
    private void simpleButton1_Click(object sender, EventArgs e)
    {
      if (Angle_Changed != null)
        Angle_Changed(this, new EventArgs());
    }

    /// <summary>
    /// Like CommonSection, it only fills a property grid row for display and cannot be read back.
    /// </summary>
    public string CommonAngle
    {
      set
      {
        editorRowAngle.Properties.Value = value;
      }
    }

    public double Angle
    {
      get
      {
        return (double)calcEditAngle.Value;
      }
      set
      {
        m_silent = true;
        // Casting NaN or infinity to decimal throws OverflowException, and the flag would then
        // stay set.
        calcEditAngle.Value = (decimal)value;
        m_silent = false;
      }
    }

    public event EventHandler Angle_Val_Changed;

    /// <summary>
    /// The label, button and editor are enabled or disabled together so the angle controls never
    /// appear half active.
    /// </summary>
    public bool Angle_Enabled
    {
      set
      {
        labelControl19.Enabled = value;
        simpleButton1.Enabled = value;
        calcEditAngle.Enabled = value;
      }
    }

    #region IApplicationForm Members

    DialogResult IApplicationForm.ShowDialog()
    {
      // The form is shown modally, and the call returns only when it closes.
      return base.ShowDialog();
    }

    #endregion

    private void calcEditAngle_EditValueChanged(object sender, EventArgs e)
    {
      // Values set through the Angle setter are skipped here, so only user edits raise
      // Angle_Val_Changed.
      if (m_silent) return;

      if (Angle_Val_Changed != null)
        Angle_Val_Changed(this, new EventArgs());
    }
  }

}
