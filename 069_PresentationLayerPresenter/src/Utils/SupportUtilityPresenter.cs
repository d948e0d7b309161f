/*
 * Drives a dialog that edits the support constraints of structural elements. Each element has six
 * blocked-or-free flags (Dx..Rz) and six spring stiffnesses (KDx..KRz). The view raises events and
 * this presenter answers them. Check-box events change selectedNamesList and call Regen. Regen
 * rebuilds the target table and shows, for each axis, the value that every checked element has in
 * common. The Apply event writes the edit-area values to every checked element through
 * RequestConstraintChange, which also sets Dirty. Global unit changes are followed only between
 * the view's Loaded and Disposed events, so stored stiffnesses and table values can be shown again
 * in the new units.
 */
using System;
using System.Collections.Generic;
using SupervisingController.Utilities;
using PassiveView.Utilities;
using BuildingApp;
using BuildingKernel;
using BasicOperations;
using PassiveView;
using BuildingStruct;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using UnitStringHelper = Global_Classes.UnitStringHelper;

namespace PresentationLayer.Presenter.Utils
{
    public class SupportUtilityPresenter : ISupportUtilityPresenter
    {
        /// <summary>
        /// Its UpdateStrings is called in OnUnitsChanged, so the unit labels follow the current
        /// unit system.
        /// </summary>
        private UnitStringHelper unit_helper;
        /// <summary>
        /// Every name the table lists, sorted once in the constructor. The target table uses these
        /// names as row keys.
        /// </summary>
        private IList<string> total_name_list;
        /// <summary>
        /// The checked names. The handlers keep it free of duplicates. CheckAll(true) swaps in a
        /// new copy, and after that the caller's list no longer changes.
        /// </summary>
        private IList<string> selectedNamesList;
        private Resourcer m_RM;

        /// <summary>
        /// Localized type labels loaded by InitTypeStrings. getTypeString returns them for the
        /// table's type column.
        /// </summary>
        private string strSupport = "";
        private string strBaseElements = "";

        /// <summary>
        /// kdx..krz mirror the six stiffness edit boxes. The common_ fields hold the stiffness
        /// shared by all checked items, so OnUnitsChanged can show it again without reading the
        /// model.
        /// </summary>
        private CCS_Number kdx, kdy, kdz, krx, kry, krz,
                           common_kdx, common_kdy, common_kdz,
                           common_krx, common_kry, common_krz;
        /// <summary>
        /// Set only by Regen: true while every checked container has the same value on that axis.
        /// </summary>
        private bool common_constraint_Exists_Dx;
        private bool common_constraint_Exists_Dy;
        private bool common_constraint_Exists_Dz;
        private bool common_constraint_Exists_Rx;
        private bool common_constraint_Exists_Ry;
        private bool common_constraint_Exists_Rz;

        /// <summary>
        /// The stiffness flags are also read by OnUnitsChanged, which rewrites a common stiffness
        /// box only when its flag is true.
        /// </summary>
        private bool common_constraint_Exists_KDx;
        private bool common_constraint_Exists_KDy;
        private bool common_constraint_Exists_KDz;
        private bool common_constraint_Exists_KRx;
        private bool common_constraint_Exists_KRy;
        private bool common_constraint_Exists_KRz;

        private IRequestManager requestManager;

        private Informer informer;
        private ISupportUtilityVco m_view;
        /// <summary>
        /// Becomes true once any constraint is written to the model. Nothing shown here resets it,
        /// and Dirty exposes it.
        /// </summary>
        private bool m_dirty = false;


        /// <summary>
        /// The order matters. m_RM must be assigned before InitTypeStrings reads resources.
        /// InitUnits must run before any handler touches the CCS_Number fields. Events are wired
        /// last, once all state exists.
        /// </summary>
        public SupportUtilityPresenter(ISupportUtilityVco view, IRequestManager rm, Informer info,
            IList<string> inlist, IList<string> insellist,
            Resourcer res)
        {
            this.m_RM = res;
            InitUnits();
            InitTypeStrings();
            unit_helper = new UnitStringHelper();

            this.m_view = view;
            this.requestManager = rm;
            this.informer = info;
            BuildingShell.Selection.StructuralElementsComparer ctor = new BuildingShell.Selection.StructuralElementsComparer(info);
            // inlist must really be a List<string>. For any other IList the cast gives null and
            // Sort throws. The sort is in place, so the caller's list is reordered as well.
            this.total_name_list = inlist;
            (total_name_list as List<string>).Sort(ctor);

            // Kept by reference, not copied. Checking, unchecking and level filtering therefore
            // change the caller's list until CheckAll(true) replaces it.
            this.selectedNamesList = insellist;

            //Define the event handling.
            InitViewBindings();

        }

        private void InitTypeStrings()
        {
            strSupport = m_RM.GetResourceString("IDS_SUPPORTS");
            strBaseElements = m_RM.GetResourceString("IDS_BASEELEMENTS");

        }


        #region Init
        /// <summary>
        /// Units-change subscription is not done here but in m_view_Loaded, so it lasts only while
        /// the view is loaded.
        /// </summary>
        private void InitViewBindings()
        {
            m_view.CheckAllChange_Requested += new CheckAllChangedHandler(m_view_CheckAllChange_Requested);
            m_view.CheckElementChange_Requested += new CheckElementChangedHandler(m_view_CheckElementChange_Requested);
            m_view.Constraint_Changed += new EventHandler(m_view_Constraint_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.SelectedItemChange_Requested += new PassiveView.SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
            m_view.SelectOnlyThose_Requested += new SelectOnlyThoseFilterHandler(m_view_SelectByLevel_Requested);
            m_view.Constraint_Dx_Changed += new EventHandler(m_view_Constraint_Dx_Changed);
            m_view.Constraint_Dy_Changed += new EventHandler(m_view_Constraint_Dy_Changed);
            m_view.Constraint_Dz_Changed += new EventHandler(m_view_Constraint_Dz_Changed);
            m_view.Constraint_Rx_Changed += new EventHandler(m_view_Constraint_Rx_Changed);
            m_view.Constraint_Ry_Changed += new EventHandler(m_view_Constraint_Ry_Changed);
            m_view.Constraint_Rz_Changed += new EventHandler(m_view_Constraint_Rz_Changed);

            m_view.Constraint_KDx_Val_Changed += new EventHandler(m_view_Constraint_KDx_Val_Changed);
            m_view.Constraint_KDy_Val_Changed += new EventHandler(m_view_Constraint_KDy_Val_Changed);
            m_view.Constraint_KDz_Val_Changed += new EventHandler(m_view_Constraint_KDz_Val_Changed);
            m_view.Constraint_KRx_Val_Changed += new EventHandler(m_view_Constraint_KRx_Val_Changed);
            m_view.Constraint_KRy_Val_Changed += new EventHandler(m_view_Constraint_KRy_Val_Changed);
            m_view.Constraint_KRz_Val_Changed += new EventHandler(m_view_Constraint_KRz_Val_Changed);
        }

        /// <summary>
        /// These handlers only keep the CCS_Number fields in step with the text boxes; nothing is
        /// applied to the model until Constraint_Changed.
        /// </summary>
        private void m_view_Constraint_KRz_Val_Changed(object sender, EventArgs e)
        {
            krz.ExternalValue = m_view.ConstraintKRz;
        }

        private void m_view_Constraint_KRy_Val_Changed(object sender, EventArgs e)
        {
            kry.ExternalValue = m_view.ConstraintKRy;
        }

        private void m_view_Constraint_KRx_Val_Changed(object sender, EventArgs e)
        {
            krx.ExternalValue = m_view.ConstraintKRx;
        }

        private void m_view_Constraint_KDz_Val_Changed(object sender, EventArgs e)
        {
            kdz.ExternalValue = m_view.ConstraintKDz;
        }

        private void m_view_Constraint_KDy_Val_Changed(object sender, EventArgs e)
        {
            kdy.ExternalValue = m_view.ConstraintKDy;
        }

        private void m_view_Constraint_KDx_Val_Changed(object sender, EventArgs e)
        {
            kdx.ExternalValue = m_view.ConstraintKDx;
        }

        /// <summary>
        /// A checked rotation is fully blocked, so its spring stiffness box is disabled and set to
        /// 0.0. Unchecking only enables the box again and leaves its value as it was.
        /// </summary>
        private void m_view_Constraint_Rz_Changed(object sender, EventArgs e)
        {
            bool chk_value = m_view.ConstraintRz;
            m_view.ConstraintKRz_Enabled = !chk_value;
            if (chk_value)
            {
                m_view.ConstraintKRz = 0.0;
            }
        }
        private void m_view_Constraint_Ry_Changed(object sender, EventArgs e)
        {

            bool chk_value = m_view.ConstraintRy;
            m_view.ConstraintKRy_Enabled = !chk_value;
            if (chk_value)
            {
                m_view.ConstraintKRy = 0.0;
            }
        }
        private void m_view_Constraint_Rx_Changed(object sender, EventArgs e)
        {

            bool chk_value = m_view.ConstraintRx;
            m_view.ConstraintKRx_Enabled = !chk_value;
            if (chk_value)
            {
                m_view.ConstraintKRx = 0.0;
            }
        }
        private void m_view_Constraint_Dz_Changed(object sender, EventArgs e)
        {

            bool chk_value = m_view.ConstraintDz;
            m_view.ConstraintKDz_Enabled = !chk_value;
            if (chk_value)
            {
                m_view.ConstraintKDz = 0.0;
            }
        }
        private void m_view_Constraint_Dy_Changed(object sender, EventArgs e)
        {

            bool chk_value = m_view.ConstraintDy;
            m_view.ConstraintKDy_Enabled = !chk_value;
            if (chk_value)
            {
                m_view.ConstraintKDy = 0.0;
            }
        }
        /// <summary>
        /// Same pattern as the other five axis handlers. For example, checking Dx disables KDx and
        /// writes 0.0 into it, and unchecking Dx enables KDx again with its last value.
        /// </summary>
        private void m_view_Constraint_Dx_Changed(object sender, EventArgs e)
        {

            bool chk_value = m_view.ConstraintDx;
            m_view.ConstraintKDx_Enabled = !chk_value;
            if (chk_value)
            {
                m_view.ConstraintKDx = 0.0;
            }
        }

        /// <summary>
        /// Replaces the checked set with the names in args.list, skipping repeats, and then
        /// redraws. Clear works in place, so the list object itself is kept.
        /// </summary>
        private void m_view_SelectByLevel_Requested(object obj, SpecificSelectionFilterEventArgs args)
        {
            selectedNamesList.Clear();
            foreach (string name in args.list)
            {
                if (!selectedNamesList.Contains(name))
                    selectedNamesList.Add(name);
            }

            Regen();

        }

        /// <summary>
        /// Removing a newly built delegate works because delegate equality compares target and
        /// method. This undoes the subscription made in m_view_Loaded.
        /// </summary>
        private void m_view_Disposed(object sender, System.EventArgs e)
        {

            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);

        }
        /// <summary>
        /// Selecting a row asks the request manager to select that element. This is separate from
        /// the check boxes and leaves selectedNamesList untouched.
        /// </summary>
        private void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            this.SelectedItem = args.name;
        }
        private void m_view_Loaded(object sender, System.EventArgs e)
        {
            // Subscribing here rather than in the constructor ties unit updates to the view's
            // lifetime. ShowInitialData then fills every box and calls Regen.
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);

            ShowInitialData();
        }

        private void m_view_Constraint_Changed(object sender, System.EventArgs e)
        {
            // The apply path. All twelve edit-area values are read at once and passed on, and
            // RequestConstraintChange writes them to every checked container.
            RequestConstraintChange(m_view.ConstraintDx, m_view.ConstraintDy, m_view.ConstraintDz,
                 m_view.ConstraintRx, m_view.ConstraintRy, m_view.ConstraintRz,
                m_view.ConstraintKDx, m_view.ConstraintKDy, m_view.ConstraintKDz,
                 m_view.ConstraintKRx, m_view.ConstraintKRy, m_view.ConstraintKRz
                 );

        }

        
        private void m_view_CheckElementChange_Requested(object obj, SelectionOfElementEventArgs args)
        {
            CheckItem(args.name, args.select);
        }

        private void m_view_CheckAllChange_Requested(object obj, SelectionOrNotEventArgs args)
        {
            CheckAll(args.select);
        }

        /// <summary>
        /// The first call builds the table. Later calls update the same table in place, so the view
        /// keeps its bound rows. Column 0 is the name and row key, 1 the checked flag, 2 the number
        /// from getItemDescription, and 3 the type label.
        /// </summary>
        private void GenerateViewDataSource(IList<string> inlist, IList<string> insellist)
        {
            DataSetConnectorUtility.tblTargetItemDataTable table=null;
            if (this.m_view.TargetList != null)
            {
                // Refresh path. Every name must already be a row, because Rows.Find returns null
                // for an unknown key and the indexer would then throw. Only columns 1 and 2 are
                // rewritten, and column 3 keeps the label set when the row was added.
                table = this.m_view.TargetList;
                foreach (string name in inlist)
                {
					table.Rows.Find(name)[1] = insellist.Contains(name);                    
                    table.Rows.Find(name)[2] = getItemDescription(name);
                }
            }
            else
            {

                // First call: one row per name in the sorted order of inlist, and the finished
                // table is then handed to the view.
                table = new DataSetConnectorUtility.tblTargetItemDataTable();
                foreach (string name in inlist)
                {    
                    table.Rows.Add(name, 
                        insellist.Contains(name),
                        getItemDescription(name),
                        getTypeString(name)
                        );
                    
                }
                this.m_view.TargetList = table;
            }

        }

        /// <summary>
        /// Returns a number, not text: the value GetLevelOf gives for the item, converted by U_I2E
        /// into external length units. That is why OnUnitsChanged rebuilds the table.
        /// </summary>
        private double getItemDescription(string str)
        {
            ModelComponent mc = informer.GetConstructionItem(str);
            return CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, informer.GetLevelOf(mc));
        }

        #endregion

        #region Units
        /// <summary>
        /// Translational stiffnesses use UFORLEN and rotational ones use UMOMANG. The unit kind
        /// decides how each CCS_Number converts between InternalValue and ExternalValue.
        /// </summary>
        void InitUnits()
        {
            kdx = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            kdy = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            kdz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            krx = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);
            kry = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);
            krz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);
            common_kdx = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            common_kdy = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            common_kdz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            common_krx = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);
            common_kry = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);
            common_krz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMANG);

        }

        /// <summary>
        /// Stored values are read again as ExternalValue in the new units and pushed to the edit
        /// boxes. Common boxes are rewritten only where the flag from the last Regen is true, so
        /// blank boxes stay blank. Finally the labels and the table's length column are refreshed.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            m_view.ConstraintKDx = kdx.ExternalValue;
            m_view.ConstraintKDy = kdy.ExternalValue;
            m_view.ConstraintKDz = kdz.ExternalValue;
            m_view.ConstraintKRx = krx.ExternalValue;
            m_view.ConstraintKRy = kry.ExternalValue;
            m_view.ConstraintKRz = krz.ExternalValue;

            if (common_constraint_Exists_KDx)
            {
                m_view.CommonConstraintKDx = common_kdx.ExternalValue.ToString();
            }
            if (common_constraint_Exists_KDy)
            {
                m_view.CommonConstraintKDy = common_kdy.ExternalValue.ToString();
            }
            if (common_constraint_Exists_KDz)
            {
                m_view.CommonConstraintKDz = common_kdz.ExternalValue.ToString();
            }
            if (common_constraint_Exists_KRx)
            {
                m_view.CommonConstraintKRx = common_krx.ExternalValue.ToString();
            }
            if (common_constraint_Exists_KRy)
            {
                m_view.CommonConstraintKRy = common_kry.ExternalValue.ToString();
            }
            if (common_constraint_Exists_KRz)
            {
                m_view.CommonConstraintKRz = common_krz.ExternalValue.ToString();
            }

            unit_helper.UpdateStrings();
            GenerateViewDataSource(this.total_name_list, this.selectedNamesList);
        }
        #endregion

        /// <summary>
        /// A default-built Constraint supplies the starting values. The stiffnesses are stored as
        /// InternalValue and shown as ExternalValue, so the boxes appear in the current units. Each
        /// stiffness box is enabled only where its axis is not blocked.
        /// </summary>
        private void ShowInitialData()
        {
            //Constraint init
            BuildingBasicStructuralElements.Constraint constraint = new BuildingBasicStructuralElements.Constraint();
            kdx.InternalValue = constraint.Kdx;
            kdy.InternalValue = constraint.Kdy;
            kdz.InternalValue = constraint.Kdz;
            krx.InternalValue = constraint.Krx;
            kry.InternalValue = constraint.Kry;
            krz.InternalValue = constraint.Krz;
            m_view.ConstraintDx = constraint.Dx;
            m_view.ConstraintDy = constraint.Dy;
            m_view.ConstraintDz = constraint.Dz;
            m_view.ConstraintRx = constraint.Rz;
            m_view.ConstraintRy = constraint.Ry;
            m_view.ConstraintRz = constraint.Rz;
            m_view.ConstraintKDx = kdx.ExternalValue;
            m_view.ConstraintKDy = kdy.ExternalValue;
            m_view.ConstraintKDz = kdz.ExternalValue;
            m_view.ConstraintKRx = krx.ExternalValue;
            m_view.ConstraintKRy = kry.ExternalValue;
            m_view.ConstraintKRz = krz.ExternalValue;
            m_view.ConstraintKDx_Enabled = !constraint.Dx;
            m_view.ConstraintKDy_Enabled = !constraint.Dy;
            m_view.ConstraintKDz_Enabled = !constraint.Dz;
            m_view.ConstraintKRx_Enabled = !constraint.Rz;
            m_view.ConstraintKRy_Enabled = !constraint.Ry;
            m_view.ConstraintKRz_Enabled = !constraint.Rz;

            // The common column starts blank, and Regen below fills it from the current selection.
            m_view.CommonConstraintDx = "";
            m_view.CommonConstraintDy = "";
            m_view.CommonConstraintDz = "";
            m_view.CommonConstraintRx = "";
            m_view.CommonConstraintRy = "";
            m_view.CommonConstraintRz = "";
            m_view.CommonConstraintKDx = "";
            m_view.CommonConstraintKDy = "";
            m_view.CommonConstraintKDz = "";
            m_view.CommonConstraintKRx = "";
            m_view.CommonConstraintKRy = "";
            m_view.CommonConstraintKRz = "";

            Regen();

        }

        private void Regen()
        {
            // Recomputes the table and the common-constraint column from selectedNamesList. The
            // first checked name that resolves to an ISupportConstraintContainer seeds
            // m_dx..m_krz. Each later container clears the flag of any axis whose value differs,
            // and names of other kinds are skipped.
            string str_Blocked =m_RM.GetResourceString("IDS_Str_Blocked");
            string str_Free = m_RM.GetResourceString("IDS_Str_Free");

            GenerateViewDataSource(this.total_name_list, this.selectedNamesList);

            //判断有没有共同的约束，然后显示出来

            //如果没选，那么就仅仅显示空白
            if ((selectedNamesList == null) || (selectedNamesList.Count == 0))
            {
                // An empty selection blanks all twelve boxes and returns before the flags are
                // reset. The flags therefore keep whatever the last non-empty run left, and
                // OnUnitsChanged still reads them.
                m_view.CommonConstraintDx = "";
                m_view.CommonConstraintDy = "";
                m_view.CommonConstraintDz = "";
                m_view.CommonConstraintRx = "";
                m_view.CommonConstraintRy = "";
                m_view.CommonConstraintRz = "";
                m_view.CommonConstraintKDx = "";
                m_view.CommonConstraintKDy = "";
                m_view.CommonConstraintKDz = "";
                m_view.CommonConstraintKRx = "";
                m_view.CommonConstraintKRy = "";
                m_view.CommonConstraintKRz = "";
                return;
            }
            //如果有，找出来。
            else
            {
                // Every axis starts out as shared, and the loop below can only clear flags. If no
                // checked name is a container, all flags stay true and the defaults false and 0
                // are shown as the Free text and 0.
                common_constraint_Exists_Dx = true;
                common_constraint_Exists_Dy = true;
                common_constraint_Exists_Dz = true;
                common_constraint_Exists_Rx = true;
                common_constraint_Exists_Ry = true;
                common_constraint_Exists_Rz = true;

                common_constraint_Exists_KDx = true;
                common_constraint_Exists_KDy = true;
                common_constraint_Exists_KDz = true;
                common_constraint_Exists_KRx = true;
                common_constraint_Exists_KRy = true;
                common_constraint_Exists_KRz = true;


                bool m_dx = false, m_dy = false, m_dz = false, m_rx = false, m_ry = false, m_rz = false;
                double m_kdx=0, m_kdy=0, m_kdz=0, m_krx=0, m_kry=0, m_krz=0;

                bool new_dx, new_dy, new_dz, new_rx, new_ry, new_rz;
                double new_kdx, new_kdy, new_kdz, new_krx, new_kry, new_krz;

                // sw records whether a reference container has been taken yet. Only items after
                // the first are compared.
                bool sw = false;
                foreach (string a_name in selectedNamesList)
                {
                    ModelComponent mc = informer.GetConstructionItem(a_name);
                    if (mc is BuildingBasicStructuralElements.ISupportConstraintContainer)
                    {
                        BuildingBasicStructuralElements.ISupportConstraintContainer constrainer = mc as BuildingBasicStructuralElements.ISupportConstraintContainer;
                        if (constrainer!=null)
                        {
                            if (sw == false)
                            {
                                sw = true;

                                m_dx = constrainer.Dx;
                                m_dy = constrainer.Dy;
                                m_dz = constrainer.Dz;
                                m_rx = constrainer.Rx;
                                m_ry = constrainer.Ry;
                                m_rz = constrainer.Rz;

                                m_kdx = constrainer.KDx;
                                m_kdy = constrainer.KDy;
                                m_kdz = constrainer.KDz;
                                m_krx = constrainer.KRx;
                                m_kry = constrainer.KRy;
                                m_krz = constrainer.KRz;

                            }
                            else
                            {
                                new_dx = constrainer.Dx;
                                new_dy = constrainer.Dy;
                                new_dz = constrainer.Dz;
                                new_rx = constrainer.Rx;
                                new_ry = constrainer.Ry;
                                new_rz = constrainer.Rz;

                                new_kdx = constrainer.KDx;
                                new_kdy = constrainer.KDy;
                                new_kdz = constrainer.KDz;
                                new_krx = constrainer.KRx;
                                new_kry = constrainer.KRy;
                                new_krz = constrainer.KRz;

                                // Values are compared exactly, with no tolerance. Stiffnesses 1000
                                // and 1000.0000001 count as different and blank that box.
                                if (new_dx != m_dx)
                                    common_constraint_Exists_Dx = false;
                                if (new_dy != m_dy)
                                    common_constraint_Exists_Dy = false;
                                if (new_dz != m_dz)
                                    common_constraint_Exists_Dz = false;
                                if (new_rx != m_rx)
                                    common_constraint_Exists_Rx = false;
                                if (new_ry != m_ry)
                                    common_constraint_Exists_Ry = false;
                                if (new_rz != m_rz)
                                    common_constraint_Exists_Rz = false;

                                if (new_kdx != m_kdx)
                                    common_constraint_Exists_KDx = false;
                                if (new_kdy != m_kdy)
                                    common_constraint_Exists_KDy = false;
                                if (new_kdz != m_kdz)
                                    common_constraint_Exists_KDz = false;
                                if (new_krx != m_krx)
                                    common_constraint_Exists_KRx = false;
                                if (new_kry != m_kry)
                                    common_constraint_Exists_KRy = false;
                                if (new_krz != m_krz)
                                    common_constraint_Exists_KRz = false;
                                // Once all twelve flags are false nothing more can change, so the
                                // loop stops early.
                                if ((!common_constraint_Exists_Dx) && (!common_constraint_Exists_Dy) && (!common_constraint_Exists_Dz)
                                   && (!common_constraint_Exists_Rx) && (!common_constraint_Exists_Ry) && (!common_constraint_Exists_Rz)
                                     && (!common_constraint_Exists_KDx) && (!common_constraint_Exists_KDy) && (!common_constraint_Exists_KDz)
                                    && (!common_constraint_Exists_KRx) && (!common_constraint_Exists_KRy) && (!common_constraint_Exists_KRz))
                                    break;

                            }
                        }
                    }
                }
                //end of cycle.
                if (common_constraint_Exists_Dx)
                {
                    // For example, with three checked supports whose Dx is true, true and false,
                    // the third clears the flag and the box goes blank. Had all three been true,
                    // it would show the Blocked text.
                    if (m_dx)
                        m_view.CommonConstraintDx = str_Blocked;
                    else
                        m_view.CommonConstraintDx = str_Free;
                }
                else
                {
                    m_view.CommonConstraintDx = "";
                }

                if (common_constraint_Exists_Dy)
                {
                    if (m_dy)
                        m_view.CommonConstraintDy = str_Blocked;
                    else
                        m_view.CommonConstraintDy = str_Free;
                }
                else
                {
                    m_view.CommonConstraintDy = "";
                }

                if (common_constraint_Exists_Dz)
                {
                    if (m_dz)
                        m_view.CommonConstraintDz = str_Blocked;
                    else
                        m_view.CommonConstraintDz = str_Free;
                }
                else
                {
                    m_view.CommonConstraintDz = "";
                }

                if (common_constraint_Exists_Rx)
                {
                    if (m_rx)
                        m_view.CommonConstraintRx = str_Blocked;
                    else
                        m_view.CommonConstraintRx = str_Free;
                }
                else
                {
                    m_view.CommonConstraintRx = "";
                }
                if (common_constraint_Exists_Ry)
                {
                    if (m_ry)
                        m_view.CommonConstraintRy = str_Blocked;
                    else
                        m_view.CommonConstraintRy = str_Free;
                }
                else
                {
                    m_view.CommonConstraintRy = "";
                }
                if (common_constraint_Exists_Rz)
                {
                    if (m_rz)
                        m_view.CommonConstraintRz = str_Blocked;
                    else
                        m_view.CommonConstraintRz = str_Free;
                }
                else
                {
                    m_view.CommonConstraintRz = "";
                }

                // Internal values are stored in CCS_Number fields so that a later units change can
                // redisplay them through OnUnitsChanged without reading the model again.
                common_kdx.InternalValue = m_kdx;
                common_kdy.InternalValue = m_kdy;
                common_kdz.InternalValue = m_kdz;
                common_krx.InternalValue = m_krx;
                common_kry.InternalValue = m_kry;
                common_krz.InternalValue = m_krz;

                if (common_constraint_Exists_KDx)
                {
                    // The external value uses default double ToString, so its format follows the
                    // current culture.
                    m_view.CommonConstraintKDx = common_kdx.ExternalValue.ToString();
                }
                else
                {
                    m_view.CommonConstraintKDx = "";
                }
                if (common_constraint_Exists_KDy)
                {
                    m_view.CommonConstraintKDy = common_kdy.ExternalValue.ToString();
                }
                else
                {
                    m_view.CommonConstraintKDy = "";
                }
                if (common_constraint_Exists_KDz)
                {
                    m_view.CommonConstraintKDz = common_kdz.ExternalValue.ToString();
                }
                else
                {
                    m_view.CommonConstraintKDz = "";
                }
                if (common_constraint_Exists_KRx)
                {
                    m_view.CommonConstraintKRx = common_krx.ExternalValue.ToString();
                }
                else
                {
                    m_view.CommonConstraintKRx = "";
                }
                if (common_constraint_Exists_KRy)
                {
                    m_view.CommonConstraintKRy = common_kry.ExternalValue.ToString();
                }
                else
                {
                    m_view.CommonConstraintKRy = "";
                }
                if (common_constraint_Exists_KRz)
                {
                    m_view.CommonConstraintKRz = common_krz.ExternalValue.ToString();
                }
                else
                {
                    m_view.CommonConstraintKRz = "";
                }

            }




        }
        #region Properties

        /// <summary>
        /// The view this presenter drives, fixed at construction.
        /// </summary>
        public ISupportUtilityVco SupportUtilityView
        {
            get { return m_view; }
        }
        #endregion

        //Request element constraints change.

        private bool RequestConstraintChange(bool dx, bool dy, bool dz, bool rx, bool ry, bool rz,
            double kdx1, double kdy1, double kdz1, double krx1, double kry1, double krz1)
        {
            // The box values are stored first as ExternalValue so that InternalValue below is in
            // model units. This happens even when nothing is checked, and in that case the method
            // returns before touching the model.
            kdx.ExternalValue = kdx1;
            kdy.ExternalValue = kdy1;
            kdz.ExternalValue = kdz1;
            krx.ExternalValue = krx1;
            kry.ExternalValue = kry1;
            krz.ExternalValue = krz1;

            if (selectedNamesList == null || selectedNamesList.Count == 0)
            {
                return true;
            }
            else
            {
                // Each checked container gets a new Constraint with the same twelve values, while
                // null or non-container names are skipped. Regen afterwards makes the common
                // column show the values just written. The method returns true on both paths.
                foreach (string name in selectedNamesList)
                {
                    ModelComponent m = informer.GetConstructionItem(name);
                    if ((m != null) && (m is BuildingBasicStructuralElements.ISupportConstraintContainer))
                    {
                        BuildingBasicStructuralElements.ISupportConstraintContainer constrainer = m as BuildingBasicStructuralElements.ISupportConstraintContainer;
                        constrainer.SetConstraint(new BuildingBasicStructuralElements.Constraint(dx,
                            dy, dz, rx, ry, rz, kdx.InternalValue, kdy.InternalValue, kdz.InternalValue,
                            krx.InternalValue, kry.InternalValue, krz.InternalValue));

                        // Set per written item, so Dirty stays false if no checked name was a
                        // container.
                        m_dirty = true;
                    }
                }
                Regen();
                return true;
            }

        }


        #region Requests
        /// <summary>
        /// Write-only. Assigning forwards the name to RequestSelection, and nothing is stored.
        /// </summary>
        private string SelectedItem
        {
            set
            {
                requestManager.RequestSelection(value);
            }
        }


        #endregion


        /// <summary>
        /// true replaces selectedNamesList with a new copy of all names, while false clears the
        /// current list in place. Both cases redraw through Regen.
        /// </summary>
        private void CheckAll(bool select)
        {

            if (select)
            {
                selectedNamesList = new List<string>(total_name_list);
            }
            else
            {
                selectedNamesList.Clear();
            }


            Regen();
        }

        /// <summary>
        /// The Contains guards keep the list free of duplicates. Unchecking a name that is not
        /// present changes nothing but still redraws.
        /// </summary>
        private void CheckItem(string name, bool select)
        {
            if (select)
            {//Regards as select a new one.
                if (!selectedNamesList.Contains(name))
                    selectedNamesList.Add(name);
            }
            else
            {//Regards as remove a existing one.
                if (selectedNamesList.Contains(name))
                    selectedNamesList.Remove(name);
            }

            Regen();
        }

        #region ISupportUtilityPresenter Members


        /// <summary>
        /// True once any constraint has been written through this presenter.
        /// </summary>
        public bool Dirty
        {
            get { return m_dirty; }
        }

        #endregion

        /// <summary>
        /// Support is tested before BaseElement, so an item of both types is labelled as a support.
        /// Any other item, including a null one, gets an empty label.
        /// </summary>
        private string getTypeString(string str)
        {
            ModelComponent mc = informer.GetConstructionItem(str);
            if (mc is Support)
            {
                return strSupport;
            }
            else if (mc is BaseElement)
            {
                return strBaseElements;

            }
            else
                return "";
        }
    }
}
