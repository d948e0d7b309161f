/*
 * Keeps a composite slab section model and its editing view in step. ShowModel loads each model
 * value into a CCS_Number field, pushes the display (External) values to the view, enables the
 * inputs that fit the construction method and reloads the steel-sheet table from the database.
 * Each view event is forwarded to a Change method, which sets the field's ExternalValue and writes
 * its InternalValue into the model. Calculation and lookup requests write the model and refresh
 * only the affected view fields. Every method dereferences the CCS_Number fields and tableSheet
 * without null checks, so InitUnits must run before ShowModel or any handler.
 */
using System;
using System.Data;
using BasicEnums;
using BasicOperations;
using BuildingKernel;
using BuildingKernel.Database_Access;
using BuildingStruct;
using BuildingStruct.Section;
using SupervisingController.ApplicationManagement.Section;
using PassiveView.ApplicationManagement.Section;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using CCS_Math = Global_Classes.CCS_Math;
using COMPARISON = Global_Classes.COMPARISON;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Presenter for a composite slab section. Each edit from the view goes through a CCS_Number,
    /// which converts between display (External) and model (Internal) units, and the converted
    /// value is written into the CompositeSlabSectionType. Calculations and database lookups write
    /// to the model and push the result back to the view.
    /// </summary>
    public class CompositeSlabSectionPresenter : SectionPresenterBase, ICompositeSlabSectionPresenter
    {
        /// <summary>
        /// Each CCS_Number is a converter for one quantity: assigning one side (External or
        /// Internal) and reading the other converts between display and model units. The field
        /// keeps the last value assigned.
        /// </summary>
        private CCS_Number thickness;
        private CCS_Number Hf;
        private CCS_Number Hpredalle;
        private CCS_Number H;
        private CCS_Number tw;
        private CCS_Number bwc;
        private CCS_Number bwe;
        private CCS_Number t;
        private CCS_Number A;
        private CCS_Number Iy;
        private CCS_Number zG;
        private CCS_Number m;
        private CCS_Number k;
        private CCS_Number Mpos;
        private CCS_Number Mneg;
        private CCS_Number As1;
        private CCS_Number As1Pos;
        private CCS_Number As2;
        private CCS_Number As2Pos;
        private CCS_Number As3;
        private CCS_Number As3Pos;
        /// <summary>
        /// As1phi and As2phi exist only in the presenter. They are passed to GetCalculatedReinf and
        /// shown in the view, but no method writes them into the model.
        /// </summary>
        private CCS_Number As1phi;
        private CCS_Number As2phi;
        private CCS_Number As3phi;
        /// <summary>
        /// Steel-sheet catalogue keyed by the string column ID. SheetDimensionsFromDB maps its
        /// columns a1…a9 onto the sheet fields.
        /// </summary>
        private Unit_Table tableSheet;
        #region constructor

        public CompositeSlabSectionPresenter(ICompositeSlabSectionVco inView, CompositeSlabSectionType inData)
            : base(inView, inData)
        {
            // The two reinforcement selection lists are filled here, once per presenter. ShowModel
            // does not refresh them.
            InitializeLists();
        }

        private void InitializeLists()
        {
            // The same ArrayList variable is reused for both queries. It is cleared only after
            // ArrayToList has produced the first view list.
            System.Collections.ArrayList diameters = DatabaseFacade.Instance.GetReinforcementRodDesignations();
            this.myView.Reinforcements_Diameter_list = ArrayToList(diameters);
            diameters.Clear();
            diameters = DatabaseFacade.Instance.GetReinforcementDBDesignations();
            this.myView.Reinforcements_Bar_list = ArrayToList(diameters);
        }

        #endregion constructor

        #region propertes

        private ICompositeSlabSectionVco myView
        {
            // An 'as' cast, so a view that does not implement ICompositeSlabSectionVco yields
            // null, and the next member access throws NullReferenceException.
            get { return this.m_view as ICompositeSlabSectionVco; }
        }
        /// <summary>
        /// Hides the base mySource with 'new' and returns the section typed as
        /// CompositeSlabSectionType. It is null if m_sect is another section type.
        /// </summary>
        private new CompositeSlabSectionType mySource
        {
            get
            {
                CompositeSlabSectionType res = this.m_sect as CompositeSlabSectionType;
                return res;
            }
        }

        #endregion propertes

        /// <summary>
        /// Creates one CCS_Number per editable quantity with its physical dimension, and builds the
        /// keyed sheet table used for database lookups.
        /// </summary>
        protected override void InitUnits()
        {
            // The base quantities are set up first, so the fields below add to them rather than
            // replace them.
            base.InitUnits();

            thickness = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            Hf = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            Hpredalle = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            H = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tw = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            bwc = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            bwe = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            t = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            A = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.USURFACE);
            Iy = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UINERTIA);
            zG = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            // m and k use the UNDEFINED dimension, matching columns a6 and a7 that
            // SheetDimensionsFromDB reads them from.
            m = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            k = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            Mpos = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMENT);
            Mneg = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UMOMENT);
            As1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As1Pos = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As2 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As2Pos = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As3 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As3Pos = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As1phi = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            As2phi = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            // Neither value is stored in the model, so both start at zero. ShowModel shows zero
            // for them until the user edits the field or requests a calculation.
            As1phi.InternalValue = As2phi.InternalValue = 0;

            this.tableSheet = new Unit_Table();
            this.tableSheet.AddColumn("ID", typeof(String), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            this.tableSheet.AddColumn("a1", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            this.tableSheet.AddColumn("a2", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            this.tableSheet.AddColumn("a3", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            this.tableSheet.AddColumn("a4", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            this.tableSheet.AddColumn("a5", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            this.tableSheet.AddColumn("a6", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            this.tableSheet.AddColumn("a7", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            this.tableSheet.AddColumn("a8", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UMOMENT);
            this.tableSheet.AddColumn("a9", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UMOMENT);
            // A primary key is required for Rows.Find in SheetDimensionsFromDB, which throws
            // MissingPrimaryKeyException on a DataTable without one.
            this.tableSheet.PrimaryKey = new DataColumn[] { this.tableSheet.Table.Columns["ID"] };
        }

        protected override void ShowModel()
        {
            // Phase one loads model values as Internal. The block from 160 then reads the same
            // fields as External, so the view always receives converted values.
            thickness.InternalValue = mySource.Thickness;
            Hf.InternalValue = mySource.hf;
            Hpredalle.InternalValue = mySource.hpredalle;
            H.InternalValue = mySource.ISheet_H;
            tw.InternalValue = mySource.ISheet_tw;
            bwc.InternalValue = mySource.ISheet_bwc;
            bwe.InternalValue = mySource.ISheet_bwe;
            t.InternalValue = mySource.ISheet_t;
            A.InternalValue = mySource.ISheet_Aeff;
            Iy.InternalValue = mySource.ISheet_Iy_eff;
            zG.InternalValue = mySource.ISheet_zG_eff;
            m.InternalValue = mySource.ISheet_m;
            k.InternalValue = mySource.ISheet_k;
            Mpos.InternalValue = mySource.ISheet_Mpos;
            Mneg.InternalValue = mySource.ISheet_Mneg;
            As1.InternalValue = mySource.ArmatureAs1;
            As1Pos.InternalValue = mySource.Armature1Pos;
            As2.InternalValue = mySource.ArmatureAs2;
            As2Pos.InternalValue = mySource.Armature2Pos;
            As3.InternalValue = mySource.ArmatureAs3;
            As3Pos.InternalValue = mySource.Armature3Pos;

            myView.Thickness = thickness.ExternalValue;
            myView.FloorCoverThickness = Hf.ExternalValue;
            myView.PredalleThickness = Hpredalle.ExternalValue;
            myView.Sheet_H = H.ExternalValue;
            myView.Sheet_tw = tw.ExternalValue;
            myView.Sheet_bwc = bwc.ExternalValue;
            myView.Sheet_bwe = bwe.ExternalValue;
            myView.Sheet_t = t.ExternalValue;
            myView.Sheet_A = A.ExternalValue;
            myView.Sheet_I = Iy.ExternalValue;
            myView.Sheet_z = zG.ExternalValue;
            myView.Sheet_m = m.ExternalValue;
            myView.Sheet_k = k.ExternalValue;
            myView.Sheet_Mpos = Mpos.ExternalValue;
            myView.Sheet_Mneg = Mneg.ExternalValue;
            myView.As1 = As1.ExternalValue;
            myView.As1_pos = As1Pos.ExternalValue;
            myView.As2 = As2.ExternalValue;
            myView.As2_pos = As2Pos.ExternalValue;
            myView.As3 = As3.ExternalValue;
            myView.As3_pos = As3Pos.ExternalValue;
            // Grade designations and the rod count are strings and integers, so they go to the
            // view straight from the model without conversion.
            myView.As1_grade = mySource.ArmatureL1Designation;
            myView.As2_grade = mySource.ArmatureL2Designation;
            myView.As3_grade = mySource.ArmatureL3Designation;
            myView.As3_nrods = mySource.Armature_As3_NoOfRods;
            // These come from the presenter fields, not from the model. A ShowModel call made
            // after an edit therefore shows the last entered phi.
            myView.As1_phi = As1phi.ExternalValue;
            myView.As2_phi = As2phi.ExternalValue;

            myView.ConstructionMethod = mySource.ConcreteConstructionMethod;

            // Runs after the construction method is shown, so the enabled state matches the method
            // the view displays.
            EnableISheetData();

            // Rows are cleared before reloading because ShowModel can run again, for example when
            // ChangeSheet_Mpos rejects a value. Re-adding the same IDs would otherwise collide
            // with the primary key.
            this.tableSheet.Table.Rows.Clear();
            System.Data.DataTable sheets;
            sheets = DatabaseFacade.Instance.GetSteelSheetTable();
            foreach (DataRow aRow in sheets.Rows)
            {
                this.tableSheet.AddRow(aRow.ItemArray.Clone() as object[]);
            }

            // A fresh typed table is built on each call and handed to the view, so the view never
            // holds tableSheet itself.
            dsSteelSheet.tblSteelSheetDataTable tbl = new dsSteelSheet.tblSteelSheetDataTable();
            foreach (DataRow aRow in this.tableSheet.Table.Rows)
            {
                // DataRowCollection.Add(object[]) assigns values by position, so the column order
                // of tableSheet must match tblSteelSheetDataTable.
                tbl.Rows.Add(aRow.ItemArray.Clone() as object[]);
            }
            this.myView.SheetData = tbl;
        }

        /// <summary>
        /// The sheet inputs and the two sheet actions (inertia calculation and database info) are
        /// enabled only for IRON_SHEET. Predalle thickness is enabled only for
        /// PREFAB_CONCRETE_BASE, and any other method disables both groups. Disabling only greys
        /// out inputs: the model values stay as they are.
        /// </summary>
        private void EnableISheetData()
        {
            bool bndEnabled;

            bndEnabled = ((mySource).ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET);
            myView.Sheet_H_Enabled = bndEnabled;
            myView.Sheet_tw_Enabled = bndEnabled;
            myView.Sheet_bwc_Enabled = bndEnabled;
            myView.Sheet_bwe_Enabled = bndEnabled;
            myView.Sheet_t_Enabled = bndEnabled;
            myView.Sheet_A_Enabled = bndEnabled;
            myView.Sheet_I_Enabled = bndEnabled;
            myView.Sheet_z_Enabled = bndEnabled;
            myView.Sheet_m_Enabled = bndEnabled;
            myView.Sheet_k_Enabled = bndEnabled;
            myView.Sheet_Mpos_Enabled = bndEnabled;
            myView.Sheet_Mneg_Enabled = bndEnabled;
            myView.Sheet_CalculateInertial_Enabled = bndEnabled;
            myView.Sheet_InfoDB_Enabled = bndEnabled;

            bndEnabled = ((mySource).ConcreteConstructionMethod == CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE);
            myView.Predalle_Thickness_Enabled = bndEnabled;
        }
        #region IView_CompositeSlabSectionPresenter Members

        #region eventhandlers

        protected override void InitializeBindings()
        {
            // Each += adds another subscription, so calling this twice would run every handler
            // twice per event.
            base.InitializeBindings();
            this.myView.As1_Changed += this.myView_As1_Changed;
            this.myView.As1_grade_Changed += this.myView_As1_grade_Changed;
            this.myView.As1_phi_Changed += this.myView_As1_phi_Changed;
            this.myView.As1_pos_Changed += this.myView_As1_pos_Changed;
            this.myView.As2_Changed += this.myView_As2_Changed;
            this.myView.As2_grade_Changed += this.myView_As2_grade_Changed;
            this.myView.As2_phi_Changed += this.myView_As2_phi_Changed;
            this.myView.As2_pos_Changed += this.myView_As2_pos_Changed;
            this.myView.As3_Changed += this.myView_As3_Changed;
            this.myView.As3_grade_Changed += this.myView_As3_grade_Changed;
            this.myView.As3_nrods_Changed += this.myView_As3_nrods_Changed;
            this.myView.As3_pos_Changed += this.myView_As3_pos_Changed;
            this.myView.Asked_As1Calculation += this.myView_Asked_As1Calculation;
            this.myView.Asked_As1FromDB += this.myView_Asked_As1FromDB;
            this.myView.Asked_As2Calculation += this.myView_Asked_As2Calculation;
            this.myView.Asked_As2FromDB += this.myView_Asked_As2FromDB;
            this.myView.Asked_As3Calculation += this.myView_Asked_As3Calculation;
            this.myView.Asked_InertialsCalculation += this.myView_Asked_InertialsCalculation;
            this.myView.Asked_SheetFromDB += this.myView_Asked_SheetFromDB;
            this.myView.ConstructionMethod_Changed += this.myView_ConstructionMethod_Changed;
            this.myView.FloorCoverThickness_Changed += this.myView_FloorCoverThickness_Changed;
            this.myView.Sheet_A_Changed += this.myView_Sheet_A_Changed;
            this.myView.Sheet_bwc_Changed += this.myView_Sheet_bwc_Changed;
            this.myView.Sheet_bwe_Changed += this.myView_Sheet_bwe_Changed;
            this.myView.Sheet_H_Changed += this.myView_Sheet_H_Changed;
            this.myView.Sheet_I_Changed += this.myView_Sheet_I_Changed;
            this.myView.Sheet_k_Changed += this.myView_Sheet_k_Changed;
            this.myView.Sheet_m_Changed += this.myView_Sheet_m_Changed;
            this.myView.Sheet_t_Changed += this.myView_Sheet_t_Changed;
            this.myView.Sheet_tw_Changed += this.myView_Sheet_tw_Changed;
            this.myView.Sheet_z_Changed += this.myView_Sheet_z_Changed;
            this.myView.Sheet_Mneg_Changed += this.myView_Sheet_Mneg_Changed;
            this.myView.Sheet_Mpos_Changed += this.myView_Sheet_Mpos_Changed;
            this.myView.Thickness_Changed += this.myView_Thickness_Changed;
            this.myView.PredalleThickness_Changed += this.myView_PredalleThickness_Changed;
        }

        /// <summary>
        /// Every change handler reads the current view property and forwards it to a Change method.
        /// The bool results are discarded, so a rejected value is shown to the user only through
        /// the ShowModel refresh.
        /// </summary>
        private void myView_PredalleThickness_Changed(object sender, System.EventArgs e)
        {
            ChangePredalle(myView.PredalleThickness);
        }

        private void myView_Sheet_Mpos_Changed(object sender, EventArgs e)
        {
            this.ChangeSheet_Mpos(this.myView.Sheet_Mpos);
        }

        private void myView_Sheet_Mneg_Changed(object sender, EventArgs e)
        {
            this.ChangeSheet_Mneg(this.myView.Sheet_Mneg);
        }

        private void myView_Thickness_Changed(object sender, EventArgs e)
        {
            this.ChangeThickness(this.myView.Thickness);
        }

        private void myView_Sheet_z_Changed(object sender, EventArgs e)
        {
            this.ChangeSheet_z(this.myView.Sheet_z);
        }

        private void myView_Sheet_tw_Changed(object sender, EventArgs e)
        {
            this.ChangeSheet_tw(this.myView.Sheet_tw);
        }

        private void myView_Sheet_t_Changed(object sender, EventArgs e)
        {
            this.ChangeSheet_t(this.myView.Sheet_t);
        }

        private void myView_Sheet_m_Changed(object sender, EventArgs e)
        {
            this.ChangeSheet_m(this.myView.Sheet_m);
        }

        private void myView_Sheet_k_Changed(object sender, EventArgs e)
        {
            this.ChangeSheet_k(this.myView.Sheet_k);
        }

        private void myView_Sheet_I_Changed(object sender, EventArgs e)
        {
            this.ChangeSheet_I(this.myView.Sheet_I);
        }

        private void myView_Sheet_H_Changed(object sender, EventArgs e)
        {
            this.ChangeSheet_H(this.myView.Sheet_H);
        }

        private void myView_Sheet_bwe_Changed(object sender, EventArgs e)
        {
            this.ChangeSheet_bwe(myView.Sheet_bwe);
        }

        private void myView_Sheet_bwc_Changed(object sender, EventArgs e)
        {
            this.ChangeSheet_bwc(this.myView.Sheet_bwc);
        }

        private void myView_Sheet_A_Changed(object sender, EventArgs e)
        {
            this.ChangeSheet_A(this.myView.Sheet_A);
        }

        private void myView_FloorCoverThickness_Changed(object sender, EventArgs e)
        {
            this.ChangeFloorCoverThickness(this.myView.FloorCoverThickness);
        }

        private void myView_ConstructionMethod_Changed(object sender, EventArgs e)
        {
            this.ChangeConstructionMethod(this.myView.ConstructionMethod);
        }

        private void myView_Asked_SheetFromDB(object obj, SheetFromDBEventArgs args)
        {
            // An ID missing from tableSheet makes SheetDimensionsFromDB return false, and the
            // model and view stay unchanged.
            this.SheetDimensionsFromDB(args.Id);
        }

        private void myView_Asked_InertialsCalculation(object sender, EventArgs e)
        {
            this.SheetCalculateInertials();
        }

        private void myView_Asked_As3Calculation(object sender, EventArgs e)
        {
            this.CalculateAs3();
        }

        private void myView_Asked_As2FromDB(object obj, AsFromDBEventArgs args)
        {
            this.GetFromDB_As2(args.Id);
        }

        private void myView_Asked_As2Calculation(object obj, CalculateAsEventArgs args)
        {
            // The diameter comes from the event arguments, not from the view's As2_phi field.
            // CalculateAs2 then overwrites As2phi with it.
            this.CalculateAs2(args.Phi);
        }

        private void myView_Asked_As1FromDB(object obj, AsFromDBEventArgs args)
        {
            this.GetFromDB_As1(args.Id);
        }

        #endregion eventhandlers
        private void myView_Asked_As1Calculation(object obj, CalculateAsEventArgs args)
        {
            this.CalculateAs1(args.Phi);
        }

        private void myView_As3_pos_Changed(object sender, EventArgs e)
        {
            this.ChangeAs3_pos(this.myView.As3_pos);
        }

        private void myView_As3_nrods_Changed(object sender, EventArgs e)
        {
            // Changing the rod count does not recompute As3. The new count takes effect only on
            // the next As3 calculation request.
            this.ChangeAs3_nrods(this.myView.As3_nrods);
        }

        private void myView_As3_grade_Changed(object sender, EventArgs e)
        {
            // Likewise, a new As3 grade is used only when CalculateAs3 next runs.
            this.ChangeAs3_grade(this.myView.As3_grade);
        }

        private void myView_As3_Changed(object sender, EventArgs e)
        {
            this.ChangeAs3(this.myView.As3);
        }

        private void myView_As2_pos_Changed(object sender, EventArgs e)
        {
            this.ChangeAs2_pos(this.myView.As2_pos);
        }

        private void myView_As2_phi_Changed(object sender, EventArgs e)
        {
            // Only the presenter field changes here. Neither the model nor the As2 area is updated
            // until a calculation is requested.
            this.ChangeAs2_phi(this.myView.As2_phi);
        }

        private void myView_As2_grade_Changed(object sender, EventArgs e)
        {
            this.ChangeAs2_grade(this.myView.As2_grade);
        }

        private void myView_As2_Changed(object sender, EventArgs e)
        {
            this.ChangeAs2(this.myView.As2);
        }

        private void myView_As1_pos_Changed(object sender, EventArgs e)
        {
            this.ChangeAs1_pos(this.myView.As1_pos);
        }

        private void myView_As1_phi_Changed(object sender, EventArgs e)
        {
            this.ChangeAs1_phi(this.myView.As1_phi);
        }

        private void myView_As1_grade_Changed(object sender, EventArgs e)
        {
            this.ChangeAs1_grade(this.myView.As1_grade);
        }

        private void myView_As1_Changed(object sender, EventArgs e)
        {
            this.ChangeAs1(this.myView.As1);
        }

        #region non-ieventHandler calculations and helpers

        /// <summary>
        /// The Change methods share one pattern: the view value is set as External, and the
        /// converted Internal value is stored in the model. Except for the Mpos and Mneg setters,
        /// they always return true.
        /// </summary>
        private bool ChangeThickness(double val)
        {
            thickness.ExternalValue = val;
            mySource.Thickness = thickness.InternalValue;
            return true;
        }

        private bool ChangeFloorCoverThickness(double val)
        {
            Hf.ExternalValue = val;
            mySource.hf = Hf.InternalValue;
            return true;
        }

        private bool ChangeConstructionMethod(CONSTRUCTION_METHOD method)
        {
            // The model is updated before EnableISheetData because that method reads the
            // construction method from the model, not from the view.
            mySource.ConcreteConstructionMethod = method;
            this.EnableISheetData();
            return true;
        }

        private bool ChangeSheet_H(double val)
        {
            H.ExternalValue = val;
            mySource.ISheet_H = H.InternalValue;
            return true;
        }

        private bool ChangeSheet_tw(double val)
        {
            tw.ExternalValue = val;
            mySource.ISheet_tw = tw.InternalValue;
            return true;
        }

        private bool ChangeSheet_bwc(double val)
        {
            bwc.ExternalValue = val;
            mySource.ISheet_bwc = bwc.InternalValue;
            return true;
        }

        private bool ChangeSheet_bwe(double val)
        {
            bwe.ExternalValue = val;
            mySource.ISheet_bwe = bwe.InternalValue;
            return true;
        }

        private bool ChangeSheet_t(double val)
        {
            t.ExternalValue = val;
            mySource.ISheet_t = t.InternalValue;
            return true;
        }

        private bool ChangeSheet_Mpos(double val)
        {
            // Negative moments are rejected and zero is accepted. For example, -3 is refused and
            // ShowModel reloads the whole view, which restores the previous Mpos and also rereads
            // the sheet table from the database.
            if (val >= 0)
            {
                Mpos.ExternalValue = val;
                mySource.ISheet_Mpos = Mpos.InternalValue;
                return true;
            }
            else
            {
                this.ShowModel();
                return false;
            }
        }

        private bool ChangePredalle(double val)
        {
            Hpredalle.ExternalValue = val;
            mySource.hpredalle = Hpredalle.InternalValue;
            return true;
        }

        private bool ChangeSheet_Mneg(double val)
        {
            // Same rule as ChangeSheet_Mpos. A negative Mneg leaves the model untouched and
            // redraws the view from it.
            if (val >= 0)
            {
                Mneg.ExternalValue = val;
                mySource.ISheet_Mneg = Mneg.InternalValue;
                return true;
            }
            else
            {
                this.ShowModel();
                return false;
            }
        }

        private bool ChangeSheet_A(double val)
        {
            A.ExternalValue = val;
            mySource.ISheet_Aeff = A.InternalValue;
            return true;
        }

        private bool ChangeSheet_I(double val)
        {
            Iy.ExternalValue = val;
            mySource.ISheet_Iy_eff = Iy.InternalValue;
            return true;
        }

        private bool ChangeSheet_z(double val)
        {
            zG.ExternalValue = val;
            mySource.ISheet_zG_eff = zG.InternalValue;
            return true;
        }

        private bool ChangeSheet_m(double val)
        {
            m.ExternalValue = val;
            mySource.ISheet_m = m.InternalValue;
            return true;
        }

        private bool ChangeSheet_k(double val)
        {
            k.ExternalValue = val;
            mySource.ISheet_k = k.InternalValue;
            return true;
        }

        private bool ChangeAs1_pos(double val)
        {
            // The same internal position is written to both Armature1Pos and ArmatureT1Pos, so the
            // pair always changes together from this presenter.
            As1Pos.ExternalValue = val;
            mySource.Armature1Pos = As1Pos.InternalValue;
            mySource.ArmatureT1Pos = As1Pos.InternalValue;
            return true;
        }

        private bool ChangeAs1(double val)
        {
            As1.ExternalValue = val;
            mySource.ArmatureAs1 = As1.InternalValue;
            // As1 is mirrored into ArmatureAt1, as in CalculateAs1 and GetFromDB_As1, so every
            // write path keeps the two equal.
            mySource.ArmatureAt1 = As1.InternalValue;
            return true;
        }

        private bool ChangeAs1_grade(String val)
        {
            // The grade goes to both the L1 and T1 designations. CalculateAs1 reads the L1 one.
            mySource.ArmatureL1Designation = val;
            mySource.ArmatureT1Designation = val;
            return true;
        }

        private bool ChangeAs2_pos(double val)
        {
            As2Pos.ExternalValue = val;
            mySource.Armature2Pos = As2Pos.InternalValue;
            mySource.ArmatureT2Pos = As2Pos.InternalValue;
            return true;
        }

        private bool ChangeAs2(double val)
        {
            As2.ExternalValue = val;
            mySource.ArmatureAs2 = As2.InternalValue;
            mySource.ArmatureAt2 = As2.InternalValue;
            return true;
        }

        private bool ChangeAs2_grade(String val)
        {
            mySource.ArmatureL2Designation = val;
            mySource.ArmatureT2Designation = val;
            return true;
        }

        private bool ChangeAs3_pos(double val)
        {
            As3Pos.ExternalValue = val;
            // Unlike layers 1 and 2, layer 3 has a single position, area and designation in the
            // model, with no mirrored copy.
            mySource.Armature3Pos = As3Pos.InternalValue;
            return true;
        }

        private bool ChangeAs3(double val)
        {
            As3.ExternalValue = val;
            mySource.ArmatureAs3 = As3.InternalValue;
            return true;
        }

        private bool ChangeAs3_grade(String val)
        {
            mySource.ArmatureL3Designation = val;
            return true;
        }

        private bool ChangeAs3_nrods(Int32 val)
        {
            mySource.Armature_As3_NoOfRods = val;
            return true;
        }

        private bool ChangeAs1_phi(double val)
        {
            // Stored only for the next CalculateAs1 and for the view. The model has no field for
            // it.
            As1phi.ExternalValue = val;
            return true;
        }

        private bool ChangeAs2_phi(double val)
        {
            As2phi.ExternalValue = val;
            return true;
        }

        private bool SheetDimensionsFromDB(String str)
        {
            // Rows.Find matches the string against the ID primary key and returns null when no row
            // has that ID.
            DataRow row = this.tableSheet.Table.Rows.Find(str);

            if (row == null)
            {
                return false;
            }

            // Catalogue values are treated as display units and assigned as External. Note the
            // column order: a3 feeds bwe and a4 feeds bwc.
            H.ExternalValue = (double)row["a1"];
            tw.ExternalValue = (double)row["a2"];
            bwe.ExternalValue = (double)row["a3"];
            bwc.ExternalValue = (double)row["a4"];
            t.ExternalValue = (double)row["a5"];
            m.ExternalValue = (double)row["a6"];
            k.ExternalValue = (double)row["a7"];
            Mpos.ExternalValue = (double)row["a8"];
            Mneg.ExternalValue = (double)row["a9"];

            // The model receives the converted Internal values. The effective A, Iy and zG are not
            // touched here; they change only through SheetCalculateInertials or direct edits.
            mySource.ISheet_H = H.InternalValue;
            mySource.ISheet_tw = tw.InternalValue;
            mySource.ISheet_bwc = bwc.InternalValue;
            mySource.ISheet_bwe = bwe.InternalValue;
            mySource.ISheet_t = t.InternalValue;
            mySource.ISheet_m = m.InternalValue;
            mySource.ISheet_k = k.InternalValue;
            mySource.ISheet_Mpos = Mpos.InternalValue;
            mySource.ISheet_Mneg = Mneg.InternalValue;

            // The view is refreshed from the same fields, so it shows exactly the catalogue values
            // after a round trip through the converter.
            myView.Sheet_H = H.ExternalValue;
            myView.Sheet_tw = tw.ExternalValue;
            myView.Sheet_bwc = bwc.ExternalValue;
            myView.Sheet_bwe = bwe.ExternalValue;
            myView.Sheet_t = t.ExternalValue;
            myView.Sheet_m = m.ExternalValue;
            myView.Sheet_k = k.ExternalValue;
            myView.Sheet_Mpos = Mpos.ExternalValue;
            myView.Sheet_Mneg = Mneg.ExternalValue;

            return true;
        }

        private bool SheetCalculateInertials()
        {
            // The model computes the effective properties from its own sheet geometry, so the
            // dimensions must already be stored in the model. The presenter then only converts the
            // three results for display.
            mySource.SheetCalculateInertials();
            A.InternalValue = mySource.ISheet_Aeff;
            Iy.InternalValue = mySource.ISheet_Iy_eff;
            zG.InternalValue = mySource.ISheet_zG_eff;

            myView.Sheet_A = A.ExternalValue;
            myView.Sheet_I = Iy.ExternalValue;
            myView.Sheet_z = zG.ExternalValue;
            return true;
        }

        private double GetCalculatedReinf(double philValue, String diam)
        {
            // The comparison uses CompareDouble with a length tolerance, so a spacing of zero, or
            // near enough to count as equal, returns 0 instead of dividing by zero.
            if (CCS_Math.CompareDouble(philValue, 0.0, DERIVATIVE_PHYSICAL_UNITS.ULENGTH) != COMPARISON.EQUAL)
            {
                // (mm2/m1)
                double bar_cross = DatabaseFacade.Instance.GetReinforcementArea(diam);        // (mm2)
                // The result is bar area divided by spacing. For example, a bar area of 78.5 with
                // a value of 0.15 gives 78.5 / 0.15 ≈ 523.3. An empty designation or a zero area
                // gives 0.
                double res = bar_cross / (philValue);
                return res;
            }
            return 0;
        }

        private bool CalculateAs1(double phi)
        {
            // The requested value is stored first so that GetCalculatedReinf receives its Internal
            // form. The bar area comes from the grade currently held in the model, so the grade
            // must be chosen before the calculation.
            As1phi.ExternalValue = phi;
            double myas = GetCalculatedReinf(As1phi.InternalValue, mySource.ArmatureL1Designation);
            As1.InternalValue = myas;
            // The result goes to both ArmatureAs1 and ArmatureAt1, matching ChangeAs1, and only
            // the As1 field of the view is refreshed.
            mySource.ArmatureAs1 = As1.InternalValue;
            mySource.ArmatureAt1 = As1.InternalValue;

            myView.As1 = As1.ExternalValue;

            return true;
        }

        private bool CalculateAs2(double phi)
        {
            As2phi.ExternalValue = phi;
            // Same sequence as CalculateAs1, using the layer-2 designation and the mirrored As2
            // and At2 fields.
            double myas = GetCalculatedReinf(As2phi.InternalValue, mySource.ArmatureL2Designation);
            As2.InternalValue = myas;
            mySource.ArmatureAs2 = As2.InternalValue;
            mySource.ArmatureAt2 = As2.InternalValue;

            myView.As2 = As2.ExternalValue;

            return true;
        }

        private bool CalculateAs3()
        {
            double area_bar = DatabaseFacade.Instance.GetReinforcementArea(mySource.ArmatureL3Designation);
            // The area is bar area times rod count. For example, 4 rods at 113.1 each give 452.4,
            // and a count of zero gives 0. No spacing is involved for layer 3.
            double myas = area_bar * mySource.Armature_As3_NoOfRods;

            As3.InternalValue = myas;
            // Only ArmatureAs3 is written, since layer 3 has no mirrored field.
            mySource.ArmatureAs3 = As3.InternalValue;

            myView.As3 = As3.ExternalValue;

            return true;
        }

        private bool GetFromDB_As1(String txt)
        {
            // The database value is assigned as Internal, so it is taken to be in model units and
            // is converted only for the view.
            As1.InternalValue = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetReinforcementLongitudinalFromDB(txt);
            mySource.ArmatureAs1 = As1.InternalValue;
            mySource.ArmatureAt1 = As1.InternalValue;

            myView.As1 = As1.ExternalValue;
            return true;
        }

        private bool GetFromDB_As2(String txt)
        {
            // Same as GetFromDB_As1 for layer 2. Both ArmatureAs2 and ArmatureAt2 receive the
            // value, and the view shows its External form.
            As2.InternalValue = BuildingKernel.Database_Access.DatabaseFacade.Instance.GetReinforcementLongitudinalFromDB(txt);
            mySource.ArmatureAs2 = As2.InternalValue;
            mySource.ArmatureAt2 = As2.InternalValue;

            myView.As2 = As2.ExternalValue;
            return true;
        }

        #endregion non-ieventHandler calculations and helpers

        #endregion IView_CompositeSlabSectionPresenter Members
    }
}
