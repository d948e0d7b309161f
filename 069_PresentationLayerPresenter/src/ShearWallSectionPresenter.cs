/*
 * Binds a shear-wall section editor view to its ShearWallSectionType model. Each view change event
 * writes the edited value into the model, and ShowModel copies the model back into the view.
 * Thickness passes through a CCS_Number unit converter between the displayed units and the stored
 * internal value. The λ ratios are passed unchanged, and the view is rolled back when the model
 * does not accept them. Two pairs of overloaded methods translate the reinforcement-layout and
 * stirrup selectors between the view and model enums, and the model decides which λ fields are
 * editable.
 */
namespace PresentationLayer.Presenter
{
    using System;

    /// <summary>
    /// Presenter διατομής τοιχώματος.
    /// </summary>
    public class ShearWallSectionPresenter : SectionPresenterBase, SupervisingController.ApplicationManagement.Section.IShearWallSectionPresenter
    {
        //Μεταβλητές μονάδων για την εμφάνιση τιμών.
        private Global_Classes.CCS_Number thickness;   

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="inView"></param>
        /// <param name="inData"></param>
        public ShearWallSectionPresenter(PassiveView.ApplicationManagement.Section.IShearWallSectionVco inView, BuildingStruct.Section.ShearWallSectionType inData)
            : base(inView, inData)
        { }

        /// <summary>
        /// Initializes the event bindings of the View with the Controller
        /// </summary>
        protected override void InitializeBindings()
        {
            // The base bindings are set up first, then the shear-wall events. Each handler below
            // reads the view through myView and writes the model through mySource.
            base.InitializeBindings();

            // Each subscription adds a new delegate, so calling this method a second time would
            // make every handler run twice per change.
            myView.Thickness_Changed += new EventHandler(myView_Thickness_Changed);
            myView.Lamda_Changed += new EventHandler(myView_Lamda_Changed);
            myView.Lamda_c2_ver_Changed += new EventHandler(myView_Lamda_c2_ver_Changed);
            myView.Lamda_c2_hor_Changed += new EventHandler(myView_Lamda_c2_hor_Changed);
            myView.Lamda_c1_ver_Changed += new EventHandler(myView_Lamda_c1_ver_Changed);
            myView.Lamda_c1_hor_Changed += new EventHandler(myView_Lamda_c1_hor_Changed);

            // Selector changes are translated rather than copied, because the view and the model
            // use different enum types.
            myView.StirrupsType_Changed += new EventHandler(myView_StirrupsType_Changed);
            myView.ReinforcementsType_Changed += new EventHandler(myView_ReinforcementsType_Changed);
        }

        private void myView_ReinforcementsType_Changed(object sender, EventArgs e)
        {
            // The new layout is stored before the fields are re-enabled, because the enable flags
            // are read from the model, not the view.
            mySource.Reinforcements_type = this._view_to_source(myView.ReinforcementsType);
            _enable_disable_fileds();
        }

        /// <summary>
        /// Enables the main λ field from NeedsLamda and the four c1/c2 fields from NeedsLamda_C12.
        /// The model computes both flags; the view only shows them.
        /// </summary>
        private void _enable_disable_fileds()
        {
            bool enable = mySource.NeedsLamda, enable_ver_lp2_1_2 = mySource.NeedsLamda_C12;

            myView.Lamda_Enabled = enable;

            // The vertical and horizontal c1/c2 fields all share this one flag, so they are always
            // enabled or disabled together.
            myView.Lamda_c2_ver_Enabled = enable_ver_lp2_1_2;
            myView.Lamda_c1_ver_Enabled = enable_ver_lp2_1_2;

            myView.Lamda_c2_hor_Enabled = enable_ver_lp2_1_2;
            myView.Lamda_c1_hor_Enabled = enable_ver_lp2_1_2;
        }

        /// <summary>
        /// C# picks the overload by argument type: this one converts the reinforcement layout, and
        /// the one below converts the stirrup type.
        /// </summary>
        private BuildingStruct.Section.ShearWall_Reinforcements_Selector _view_to_source(
            PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector shearWall_ReinforcementsType_ViewSelector)
        {
            // Maps each view layout to the model layout of the same number; any value not listed
            // falls back to Sel_1 (SWRS_1), so adding a layout to the view needs a matching branch
            // here.
            if (PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_1 == shearWall_ReinforcementsType_ViewSelector)
                return BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_1;
            else if (PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_2 == shearWall_ReinforcementsType_ViewSelector)
                return BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_2;
            else if (PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_3 == shearWall_ReinforcementsType_ViewSelector)
                return BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_3;
            else if (PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_4 == shearWall_ReinforcementsType_ViewSelector)
                return BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_4;
            else if (PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_5 == shearWall_ReinforcementsType_ViewSelector)
                return BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_5;
            else if (PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_6 == shearWall_ReinforcementsType_ViewSelector)
                return BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_6;
            else if (PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_7 == shearWall_ReinforcementsType_ViewSelector)
                return BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_7;
            else
                return BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_1;
        }

        private void myView_StirrupsType_Changed(object sender, EventArgs e)
        {
            // Unlike the reinforcement handler, this does not re-run _enable_disable_fileds, so a
            // stirrup change leaves the λ field states as they were.
            mySource.Stirrups_type = this._view_to_source(myView.StirrupsType);
        }

        /// <summary>
        /// Sel_Double maps to Double. Sel_Single and any other value map to Single, so an unlisted
        /// view value is stored as Single.
        /// </summary>
        private BuildingStruct.Section.ShearWall_Stirrups_Type _view_to_source(PassiveView.ApplicationManagement.Section.ShearWall_Stirrups_ViewSelector shearWall_ExtraReinforcements_Selector)
        {
            if (PassiveView.ApplicationManagement.Section.ShearWall_Stirrups_ViewSelector.Sel_Single == shearWall_ExtraReinforcements_Selector)
                return BuildingStruct.Section.ShearWall_Stirrups_Type.Single;
            else if (PassiveView.ApplicationManagement.Section.ShearWall_Stirrups_ViewSelector.Sel_Double == shearWall_ExtraReinforcements_Selector)
                return BuildingStruct.Section.ShearWall_Stirrups_Type.Double;
            else
                return BuildingStruct.Section.ShearWall_Stirrups_Type.Single;   
        }

        private void myView_Lamda_c1_hor_Changed(object sender, EventArgs e)
        {
            // The view value is offered to the model first. The model's setter decides whether to
            // keep it and reports the outcome through Value_accepted.
            mySource.Lamda_c1_hor = myView.Lamda_c1_hor;

            // On rejection, whatever value the model now holds is written back. This keeps the
            // view from showing a number the model refused.
            if (!mySource.Value_accepted)
                myView.Lamda_c1_hor = mySource.Lamda_c1_hor;
        }

        private void myView_Lamda_c1_ver_Changed(object sender, EventArgs e)
        {
            mySource.Lamda_c1_ver = myView.Lamda_c1_ver;

            if (!mySource.Value_accepted)
                myView.Lamda_c1_ver = mySource.Lamda_c1_ver;
        }

        private void myView_Lamda_c2_hor_Changed(object sender, EventArgs e)
        {
            mySource.Lamda_c2_hor = myView.Lamda_c2_hor;

            if (!mySource.Value_accepted)
                myView.Lamda_c2_hor = mySource.Lamda_c2_hor;
        }

        private void myView_Lamda_c2_ver_Changed(object sender, EventArgs e)
        {
            mySource.Lamda_c2_ver = myView.Lamda_c2_ver;

            if (!mySource.Value_accepted)
                myView.Lamda_c2_ver = mySource.Lamda_c2_ver;
        }

        /// <summary>
        /// This is the same offer-then-roll-back pattern as the c1/c2 handlers, applied to the main
        /// λ value.
        /// </summary>
        private void myView_Lamda_Changed(object sender, EventArgs e)
        {
            mySource.Lamda = myView.Lamda;

            if (!mySource.Value_accepted)
                myView.Lamda = mySource.Lamda;
        }

        private void myView_Thickness_Changed(object sender, EventArgs e)
        {
            // The typed value is read in display units, and the converter yields the internal
            // value. The thickness field is only created in InitUnits, so InitUnits must have run
            // before this event fires.
            thickness.ExternalValue = myView.Thickness;
            // No Value_accepted check follows, so unlike the λ fields, a rejected thickness is not
            // written back to the view.
            mySource.Thickness = thickness.InternalValue;
        }

        /// <summary>
        /// Strong typping the passive view object
        /// </summary>
        PassiveView.ApplicationManagement.Section.IShearWallSectionVco myView
        {
            // The as cast yields null when m_view does not implement IShearWallSectionVco. Any
            // member access through myView would then throw.
            get { return (this.m_view as PassiveView.ApplicationManagement.Section.IShearWallSectionVco); }
        }

        /// <summary>
        /// Strong typping the model object
        /// </summary>
        private BuildingStruct.Section.ShearWallSectionType mySource
        {
            get
            {
                // The model property uses the same pattern: it is null when m_sect is not a
                // ShearWallSectionType.
                BuildingStruct.Section.ShearWallSectionType source=(m_sect as BuildingStruct.Section.ShearWallSectionType);
                return source;
            }
        }
        
        /// <summary>
        /// Αρχικοποίηση μεταβλητών μονάδων.
        /// </summary>
        protected override void InitUnits()
        {
            base.InitUnits();
            // The converter is created with the length unit, so the thickness shown in the view
            // follows the length display unit while the model keeps the internal value.
            thickness = new Global_Classes.CCS_Number(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
        }

        protected override void  ShowModel()
        {
            // The model is fetched once into a local, so all the fields below read from the same
            // object.
            BuildingStruct.Section.ShearWallSectionType shearWallSection=mySource;

            // Conversion runs the opposite way from the thickness handler: the internal value goes
            // in and the display value comes out.
            thickness.InternalValue = shearWallSection.Thickness;
            myView.Thickness = thickness.ExternalValue;

            // The λ values have no unit conversion and are copied as they are.
            myView.Lamda = shearWallSection.Lamda;
            myView.Lamda_c1_hor = shearWallSection.Lamda_c1_hor;
            myView.Lamda_c1_ver = shearWallSection.Lamda_c1_ver;
            myView.Lamda_c2_hor = shearWallSection.Lamda_c2_hor;
            myView.Lamda_c2_ver = shearWallSection.Lamda_c2_ver;

            // Model values outside the mapped cases are shown as Sel_1 and Sel_Single, so the
            // view can show a different choice from the one stored.
            myView.ReinforcementsType = this._source_to_view(shearWallSection.Reinforcements_type);
            myView.StirrupsType = this._source_to_view(shearWallSection.Stirrups_type);

            // This runs last so the enabled state matches the reinforcement type that was just
            // loaded.
            _enable_disable_fileds();
        }

        /// <summary>
        /// This reverses the stirrup mapping: Single and any unlisted value show as Sel_Single, and
        /// Double shows as Sel_Double.
        /// </summary>
        private PassiveView.ApplicationManagement.Section.ShearWall_Stirrups_ViewSelector _source_to_view(BuildingStruct.Section.ShearWall_Stirrups_Type shearWall_Stirrups_Type)
        {
            if (BuildingStruct.Section.ShearWall_Stirrups_Type.Single == shearWall_Stirrups_Type)
                return PassiveView.ApplicationManagement.Section.ShearWall_Stirrups_ViewSelector.Sel_Single;
            else if (BuildingStruct.Section.ShearWall_Stirrups_Type.Double == shearWall_Stirrups_Type)
                return PassiveView.ApplicationManagement.Section.ShearWall_Stirrups_ViewSelector.Sel_Double;
            else
                return PassiveView.ApplicationManagement.Section.ShearWall_Stirrups_ViewSelector.Sel_Single;            
        }

        /// <summary>
        /// This reverses the layout mapping: SWRS_n shows as Sel_n for n from 1 to 7, and anything
        /// else shows as Sel_1. For example, SWRS_3 shows as Sel_3, and choosing Sel_3 in the view
        /// stores SWRS_3 again.
        /// </summary>
        private PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector _source_to_view(BuildingStruct.Section.ShearWall_Reinforcements_Selector shearWall_Reinforcements_Selector)
        {
            if (BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_1 == shearWall_Reinforcements_Selector)
                return PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_1;
            else if (BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_2 == shearWall_Reinforcements_Selector)
                return PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_2;
            else if (BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_3 == shearWall_Reinforcements_Selector)
                return PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_3;
            else if (BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_4 == shearWall_Reinforcements_Selector)
                return PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_4;
            else if (BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_5 == shearWall_Reinforcements_Selector)
                return PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_5;
            else if (BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_6 == shearWall_Reinforcements_Selector)
                return PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_6;
            else if (BuildingStruct.Section.ShearWall_Reinforcements_Selector.SWRS_7 == shearWall_Reinforcements_Selector)
                return PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_7;
            else
                return PassiveView.ApplicationManagement.Section.ShearWall_ReinforcementsType_ViewSelector.Sel_1;
        }

    }
}
