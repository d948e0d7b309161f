/*
 * Builds each view that the presenters work with: every public method creates a fresh DevExpress
 * form and hands it back typed only as the interface the caller expects, so callers never depend
 * on the concrete form class. Before the constructor runs, most methods call _doBeforeGen, which
 * sets the calling thread's UI culture from the configured culture name, so whatever the form
 * reads from the current UI culture while building itself uses that setting. Nothing is cached or
 * shared between calls, and each call yields a separate instance that the caller then owns. Only
 * the relations form gets extra setup, a skin, after it is built.
 */
using PassiveView.WorkSpace;
using PassiveView.ApplicationManagement.Grid;
using PassiveView.StructuralForms;
using PassiveView.Workplane;
using PassiveView.Results;
using ApplicationGUI.ApplicationForms.Grid;
using ApplicationGUI.ApplicationForms.Material;
using ApplicationGUI.ApplicationForms.Section;
using ApplicationGUI.ApplicationForms.Snap;
using ApplicationGUI.ApplicationForms.Structural;
using ApplicationGUI.ApplicationForms.Structural.Bracing;
using ApplicationGUI.ApplicationForms.Structural.CompositeBeam;
using ApplicationGUI.ApplicationForms.Structural.ConcreteBeam;
using ApplicationGUI.ApplicationForms.Structural.LoadingCases;
using ApplicationGUI.ApplicationForms.Structural.ShearWall;
using ApplicationGUI.ApplicationForms.Structural.Slab;
using ApplicationGUI.ApplicationForms.Structural.Strip;
using ApplicationGUI.ApplicationForms.Structural.Supports;
using ApplicationGUI.Printings;
using ApplicationGUI.Results;
using ApplicationGUI.Utils;
using ApplicationGUI.WorkSpace;
using ApplicationGUI.WorkSpace.GeneralInfo;
using ApplicationGUI.WorkSpace.StructuralPlane;
using ApplicationGUI.WorkSpace.MaterialPlane;
using ApplicationGUI.WorkSpace.SectionPlane;
using ApplicationGUI.Tools;
using ApplicationGUI.ApplicationForms.Structural.Beam;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;


namespace ApplicationGUI.Factories
{
    /// <summary>
    /// Factory Pattern for Views
    /// </summary>
    public static class ViewFactory
    {
        #region WorkSpace/Plane forms
        /// <summary>
        /// Culture is set before the constructor call, not after it, because anything the form's
        /// constructor reads from the current UI culture, such as localized resources, would
        /// otherwise already be resolved in the thread's previous culture.
        /// </summary>
        public static IMaterialListVco GenerateMaterialListView()
        {
            _doBeforeGen();
            return new MaterialViewNew();
        }
        public static ISectionCompleteListVco GenerateSectionFullListView()
        {
            _doBeforeGen();
            return new SectionView();
        }
        public static IGeneralVco GenerateGeneralInfoView()
        {
            _doBeforeGen();
            return new GeneralInfoView();
        }
        public static IStructuralListVco GenerateStructuralView()
        {
            _doBeforeGen();
            return new StructuralView();
        }
        #endregion
        
        /// <summary>
        /// A new form is returned on each call, so two calls give two independent windows; a
        /// presenter that needs one shared grid view must keep the first instance itself.
        /// </summary>
        public static IGridVCO GenerateGridView()
        {
            _doBeforeGen();
            return new XtraGridForm();
        }
        public static ICompositeBeamVco GenerateGompositeBeamView()
        {
            _doBeforeGen();
            return new XtraCompositeBeamForm();
        }



        public static IConcreteBeamVco GenerateConcreteBeamView()
        {
            _doBeforeGen();
            return new XtraConcreteBeamForm();
        }

        public static IStripVco GenerateStripView()
        {
            _doBeforeGen();
            return new XtraStripForm();
        }
        public static IBaseVco GenerateBaseView()
        {
            _doBeforeGen();
            // The return relies on the concrete form converting implicitly to its interface, so a
            // form that stops implementing the interface fails to compile here rather than at the
            // caller.
            return new ApplicationGUI.ApplicationForms.Structural.XtraBaseForm();
        }
        public static ISteelBeamVco GenerateSteelBeamView()
        {
            _doBeforeGen();
            return new XtraSteelBeamForm();
        }

        public static ISteelColumnVco GenerateSteelColumnView()
        {
            _doBeforeGen();
            return new XtraSteelColumnForm();
        }
        public static IConcreteColumnVco GenerateConcreteColumnView()
        {
            _doBeforeGen();
            return new XtraConcreteColumnForm();
        }

        public static ISlabVco GenerateSlabView()
        {
            _doBeforeGen();
            return new ApplicationGUI.ApplicationForms.Structural.Slab.XtraSlabForm();
        }
        public static IWallVco GenerateWallView()
        {
            _doBeforeGen();
            return new ApplicationGUI.ApplicationForms.Structural.ShearWall.XtraWallForm();
        }

        public static ISupportVco GenerateSupportView()
        {
            _doBeforeGen();
            return new XtraFormSupport();
        }

        public static IBracingVco GenerateBracingView()
        {
            _doBeforeGen();
            return new XtraBracingForm();
        }

        public static ILoadsForm GenerateLoadsView()
        {
            _doBeforeGen();
            return new XtraFormLoads();
        }
        /// <summary>
        /// Like the others, this switches the thread culture first, and the change stays on the
        /// thread afterwards, so later culture-sensitive work on the same thread is affected too,
        /// not just this form.
        /// </summary>
        public static IMainVco GenerateMainView()
        {
            _doBeforeGen();
            return new BVForm();
        }
        public static ISectionListVco GenerateSectionListingView()
        {
            _doBeforeGen();
            return new SectionListingView();
        }

        public static ISnapForm GenerateSnapView()
        {
            _doBeforeGen();
            return new XtraSnapForm();
        }
        public static IWorkSpace GenerateWorkspaceView()
        {
            _doBeforeGen();
            return new MainWorkspace();
        }
        /// <summary>
        /// The material views are typed by fully qualified
        /// PassiveView.ApplicationManagement.Material interfaces because that namespace is not
        /// among the using directives at the top of the file.
        /// </summary>
        public static PassiveView.ApplicationManagement.Material.IMaterialConcreteVCO GenerateMaterialConcreteView()
        {
            _doBeforeGen();
            return new MatConcreteView();
        }
        public static PassiveView.ApplicationManagement.Material.IMaterialSteelVCO GenerateMaterialSteelView()
        {
            _doBeforeGen();
            return new MatSteelView();
        }
        public static PassiveView.ApplicationManagement.Material.IMaterialSheetVCO GenerateMaterialSteelSheetView()
        {
            _doBeforeGen();
            return new MatSteelSheetView();
        }
        public static PassiveView.ApplicationManagement.Material.IMaterialStudVCO GenerateMaterialStudView()
        {
            _doBeforeGen();
            return new MatStudView();
        }
        public static PassiveView.ApplicationManagement.Material.IMaterialUserVCO GenerateMaterialUserView()
        {
            _doBeforeGen();
            return new MatUserView();
        }
        public static PassiveView.ApplicationManagement.Material.IMaterialSoilVCO GenerateMaterialSoilView()
        {
            _doBeforeGen();
            return new MatSoilView();
        }
        public static PassiveView.ApplicationManagement.Material.IMaterialReinforcementVCO GenerateMaterialReinforcementView()
        {
            _doBeforeGen();
            return new MatSteelReinfView();
        }

        /// <summary>
        /// Changing which form backs a section kind only needs the new-expression changed, as long
        /// as the replacement class implements the same interface.
        /// </summary>
        public static ICompositeSlabSectionForm GenerateSection_CompositeSlab()
        {
            _doBeforeGen();
            return new XtraFormCompositeSlabSection();
        }

        public static IShearWallSectionForm GenerateSection_ShearWall()
        {
            _doBeforeGen();
            return new XtraFormWallSection();
        }
        public static IPlateSectionForm GenerateSection_Deck()
        {
            _doBeforeGen();
            return new XtraFormPlateSection();
        }

        public static IConcreteBeamSectionForm GenerateSection_ConcreteBeam()
        {
            _doBeforeGen();
            return new ApplicationGUI.ApplicationForms.Section.ConcreteBeams.XtraFormConcreteSectionManager();
        }

        public static IBaseSectionForm GenerateSection_BaseElement()
        {
            _doBeforeGen();
            return new XtraFormBaseSection();
        }

        public static IAddBracingForm GenerateAddBracingForm()
        {
            _doBeforeGen();
            return new XtraFormAddBracing();
        }

        public static IDisplacementsBuildingForm GenerateDispBuildingView()
        {
            _doBeforeGen();
            return new XtraFormDispBuilding();
        }

        public static ICBRelationForm GenerateCSRelation()
        {
            _doBeforeGen();
            // The form is held as a plain XtraForm so that its LookAndFeel can be set. The as-cast
            // back succeeds because the object was created as XtraFormCBRelations, and the result
            // converts to ICBRelationForm on return.
            DevExpress.XtraEditors.XtraForm _form = new Utils.XtraFormCBRelations();
            // The skin is set after construction and only on this one instance; no other form
            // built here gets it.
            _form.LookAndFeel.SkinName = "Money Twins";
            return _form as XtraFormCBRelations ;
        }
        
        /// <summary>
        /// The Utils prefix resolves to ApplicationGUI.Utils because this code sits inside the
        /// ApplicationGUI namespace, so these classes come from the same namespace that is imported
        /// above.
        /// </summary>
        public static IReactionDeliverForm GenerateReactionDeliverForm()
        {
            _doBeforeGen();
            return new Utils.XtraFormReactionDeliverManagement();
        }
        public static  ILocationToolForm GenerateLocationToolForm()
        {
            _doBeforeGen();
            return new Utils.XtraFormLocationTool();
        }
        public static IStudUtilityForm GenerateStudUtilityForm()
        {
            _doBeforeGen();
            return new Utils.XtraFormStudUtility();
        }

        public static ISWAYUtilityForm GenerateSWAYUtilityForm()
        {
            _doBeforeGen();
            return new ApplicationGUI.Utils.XtraForm_SWAY_Utility();
        }
        public static IEccentricityUtilityForm GenerateEcceUtilityForm()
        {
            _doBeforeGen();
            return new Utils.XtraFormEcceUtility();
        }
        public static IStripUtilityForm GenerateStripUtilityForm()
        {
            _doBeforeGen();
            return new Utils.XtraFormStripUtility();
        }
        public static IWallReinforcementsUtilityForm GenerateWallReinforcementsUtilityForm()
        {
            return null;
        }

        public static ISlabLoadsUtilityForm GenerateSlabLoadsUtilityForm()
        {
            _doBeforeGen();
            return new Utils.XtraFormSlabLoadsUtility();
        }

        public static ISectionsUtilityForm GenerateSectionsUtilityForm()
        {
            _doBeforeGen();
            return new Utils.XtraFormSectionsUtility();
        }

        public static IBracingApplicationUtilityForm GenerateBracingApplicationUtilityForm()
        {
            _doBeforeGen();
            return new Utils.XtraFormBracingApplicationUtility();
        }

        public static IRemoveSelectedUtilityForm GenerateRemoveSelectedUtilityForm()
        {
            _doBeforeGen();
            return new Utils.XtraFormRemoveSelectedUtility();
        }

        public static IWindUtilityForm GenerateWindUtilityForm()
        {
            _doBeforeGen();
            return new Utils.XtraFormWindUtility();
        }

        /// <summary>
        /// The constructors take no arguments, so any results data reaches these forms only through
        /// the returned interface after creation.
        /// </summary>
        public static IResultsForm GenerateChartForm()
        {
            _doBeforeGen();
            return new XtraFormChart();
        }


        /// <summary>
        /// The class is written fully qualified even though ApplicationGUI.Printings is imported,
        /// so the short name and this name resolve to the same class.
        /// </summary>
        public static IReportsOptionsForm GenerateReportsOptionsView()
        {
            _doBeforeGen();
            return new ApplicationGUI.Printings.XtraFormPrintings();
        }

        public static ISupportUtilityForm GenerateSupportsUtilityForm()
        {
            _doBeforeGen();
            return new ApplicationGUI.Utils.XtraFormSupportsUtility();
        }
        public static IColorSelectionToolForm GenarateColorSelForm()
        {
            _doBeforeGen();
            return new XtraFormColorSelector();
        }

        public static IChecksResultsForm GenerateCheckResForm()
        {
            _doBeforeGen();
            return new XtraFormChecks();
        }

        public static IPriorityUtilityForm GeneratePriorityUtilityForm()
        {
            _doBeforeGen();
            return new Utils.XtraFormPriorityUtility();
        }

        public static IStdMD_SelectionForm GenerateStdMDForm()
        {
            _doBeforeGen();
            return new Utils.XtraFormStdMD_Selection();
        }

        public static ISummaryResultsForm GenerateSummaryResultsForm()
        {
            _doBeforeGen();
            return new XtraFormSummary();
        }

        public static IEigenForm GenerateEigenBuildingView()
        {
            _doBeforeGen();
            return new XtraFormEigen();
        }
        public static ISwayForm GenerateSwayView()
        {
            _doBeforeGen();
            return new XtraFormSway();
        }

        public static IUnitsForm GenarateUnitsForm()
        {
            _doBeforeGen();
            return new ApplicationGUI.Tools.XtraUnitsForm();
        }

        public static IShearWall_ResultsForm GenerateShearWall_ResultsForm()
        {
            _doBeforeGen();
            return new XtraForm_SW_Results();
        }

        public static ICC_ResultsForm GenerateCC_ResultsForm()
        {
            _doBeforeGen();
            return new XtraForm_CC_Results();
        }

        public static IBE_ResultsForm GenerateBE_ResultsForm()
        {
            _doBeforeGen();
            return new XtraForm_BE_Results();
        }

        public static ISF_ResultsForm GenerateSF_ResultsForm()
        {
            _doBeforeGen();
            return new XtraForm_SF_Results();
        }


        /// <summary>
        /// Unlike the rest, this method is internal and returns the concrete form type rather than
        /// an interface. Only code in this assembly can call it, and the caller gets the form's
        /// full public surface.
        /// </summary>
        internal static XtraFormDeserializationInfo GenerateDeserializationForm()
        {
            _doBeforeGen();
            return new XtraFormDeserializationInfo();
        }

        /// <summary>
        /// The culture name is read from configuration on every call, so changing the configured
        /// culture affects forms built afterwards but not forms already constructed.
        /// </summary>
        private static void _doBeforeGen()
        {
            // The true argument lets the user's own regional settings apply when the name matches
            // the current Windows culture. An unknown name throws CultureNotFoundException and a
            // null name throws ArgumentNullException; either one aborts the Generate call before
            // any form is created.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(
                        BasicOperations.ConfigurationAdapter.Culture, true);

        }
    }
}
