/*
 * Partial form that gets all of its controls and layout from InitializeComponent, run once in the
 * constructor.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;


using BasicOperations;
using DrawArea;
using BuildingKernel;
using BuildingMath;

using devDept.Eyeshot;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraTreeList.Columns;


namespace ApplicationGUI.Utils
{
    public partial class XtraForm1 : DevExpress.XtraEditors.XtraForm
    {
        public XtraForm1()
        {
            // Creates and assigns the designer fields; they stay null until this call returns.
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent subscribes this to barCheckItem2.CheckedChanged, so it must keep
        /// this name and signature.
        /// </summary>
        private void barCheckItem2_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// InitializeComponent subscribes this to printControl1.Load, so it must keep this name and
        /// signature.
        /// </summary>
        private void printControl1_Load(object sender, EventArgs e)
        {

        }
    }
}
