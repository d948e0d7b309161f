/*
 * Adds to the grid form a private delegate type that takes no arguments and returns nothing, so
 * methods of the partial class can wrap a parameterless method in it.
 */
using System.Windows.Forms;
using PassiveView;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using PassiveView.ApplicationManagement.Grid;
using BasicOperations;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors.Controls;
using BuildingKernel;
using PassiveView.Workplane;
using DrawArea;
namespace ApplicationGUI.ApplicationForms.Grid {
    public partial class XtraGridForm : XtraForm, IGridVCO, IModelWorkplaneContainer {
        private delegate void invkDel();
    }
}
