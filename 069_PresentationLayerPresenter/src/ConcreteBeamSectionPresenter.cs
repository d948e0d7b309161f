/*
 * Connects a concrete section model to a view that edits the section's cross-section profile, and
 * keeps the two in step. The constructor fills the list of offered profile types from resource
 * strings, and ShowModel picks a sub-view from the runtime type of the model's profile.
 * ShowModelData then copies that profile's dimensions through CCS_Number length converters into
 * the sub-view and redraws the profile. Handlers wired in InitializeBindings push each edited
 * value back into the profile and call ShowModelData again. A type change replaces the profile
 * with a factory default. Column sections use a separate orthogonal sub-view that also carries
 * lambda values and reinforcement and stirrup selectors, which are mapped both ways between model
 * and view enums.
 */
using System;
using BasicOperations;
using System.Collections;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;
using SupervisingController.ApplicationManagement.Section;
using PassiveView.ApplicationManagement.Section;
using BuildingKernel;
using System.Collections.Generic;
using BuildingStruct.Section;
using PassiveView;
using Orchestrator;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;


namespace PresentationLayer.Presenter
{
    public class ConcreteBeamSectionPresenter:SectionPresenterBase, IConcreteBeamSectionPresenter
    {
        /// <summary>
        /// One CCS_Number per editable dimension; each converts between the model's internal length
        /// and the value shown in the view. They are created in InitUnits, not here.
        /// </summary>
        private CCS_Number tau_bm;
        private CCS_Number tau_b1;
        private CCS_Number tau_bw;
        private CCS_Number tau_h;
        private CCS_Number tau_hf;
        private CCS_Number tau_cover;
        /// <summary>
        /// The ortho_* converters serve both the plain orthogonal sub-view and the column sub-view,
        /// because both edit the same ConcreteProfileORTH fields.
        /// </summary>
        private CCS_Number ortho_w; 
        private CCS_Number ortho_h;
        private CCS_Number ortho_cover;
        private CCS_Number circ_r;
        private CCS_Number circ_cover;
        /// <summary>
        /// Maps each ConcreteSectionType key to its localized display text. The view deals only in
        /// these strings: ShowModel looks up the text to display, and TypeFromStr reverses the
        /// lookup. The constructor fills it with three keys, and Hashtable.Add throws if a key is
        /// added twice.
        /// </summary>
        private System.Collections.Hashtable m_hashStrings = new System.Collections.Hashtable();

        /// <summary>
        /// Reads the three display strings, registers them for lookup, and gives the view the list
        /// of types the user may choose. It then installs the drawing visitor.
        /// </summary>
        public ConcreteBeamSectionPresenter(IConcreteBeamSectionVco inView, BuildingStruct.Section.ConcreteBeamSectionTypeBase inData, Resourcer res)
            :base(inView, inData)
        {
            string str_ortho = res.GetResourceString("IDS_Orthogonic");
            string str_tau = res.GetResourceString("IDS_Tau");
            string str_circ = res.GetResourceString("IDS_Circular");
            m_hashStrings.Add(ConcreteSectionType.ORTHOGONIC, str_ortho);
            m_hashStrings.Add(ConcreteSectionType.TAU, str_tau);
            m_hashStrings.Add(ConcreteSectionType.CIRC, str_circ);
            // The orthogonal type is always offered, and the TAU type only when the data is a
            // ConcreteStripFoundationSection. The circular string is kept in m_hashStrings for
            // lookup, but it is not added to this list.
            IList<string> valid_types = new List<string>();
            
            valid_types.Add(str_ortho);
            if (inData is ConcreteStripFoundationSection)
            {
                valid_types.Add(str_tau);
            }
            myView.ListOfTypes = valid_types;
            
            // The visitor must be on the draw area before DrawProfile sets a Source and calls
            // Redraw.
            myView.ConcreteProfileDrawArea.Visitor = VisitorFactory.GenerateConcreteProfileVisitor(myView.ConcreteProfileDrawArea);
        }

        /// <summary>
        /// True when the source is a column section. ShowModelData and ShowModel use it to choose
        /// ProfileOrtho_CC_View over ProfileOrthoView for orthogonal profiles.
        /// </summary>
        private bool _isCc
        {
            get
            {
                return this.mySource is ConcreteColumnSection;
            }
        }

        private IConcreteBeamSectionVco myView
        {
            get
            { return m_view as IConcreteBeamSectionVco; }
        }

        /// <summary>
        /// The as-cast yields null when m_sect is not a ConcreteBeamSectionTypeBase, and every
        /// member that reads mySource.Profile would then throw.
        /// </summary>
        private ConcreteBeamSectionTypeBase mySource
        {
            get
            {
                ConcreteBeamSectionTypeBase source = m_sect as ConcreteBeamSectionTypeBase;
                return source;

            }
        }

        /// <summary>
        /// The base units are set up first. Every converter here is created with the same length
        /// unit, so all profile dimensions follow one length setting. Until this runs the fields
        /// are null, and ShowModelData or any dimension handler would throw.
        /// </summary>
        protected override void InitUnits()
        {
            base.InitUnits();
            tau_b1 = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tau_bm = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tau_bw = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tau_h = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tau_hf = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            tau_cover = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            ortho_h = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            ortho_w = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            ortho_cover = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            circ_cover = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            circ_r = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
        }

        /// <summary>
        /// Works out the profile kind from the runtime type, defaulting to ORTHOGONIC when the
        /// profile is neither ConcreteProfileTAU nor ConcreteProfileCIRC. It then fills exactly one
        /// sub-view and redraws. Each value is stored as internal (model) and read back as external
        /// (display), so the view always sees converted lengths.
        /// </summary>
        private void ShowModelData()
        {
            ConcreteSectionType current_selection = ConcreteSectionType.ORTHOGONIC;
            if (this.mySource.Profile is ConcreteProfileTAU)
            {
                current_selection = ConcreteSectionType.TAU;
            }
            if (this.mySource.Profile is ConcreteProfileCIRC)
            {
                current_selection = ConcreteSectionType.CIRC;
            }
            if (current_selection == ConcreteSectionType.ORTHOGONIC)
            {
                ConcreteProfileORTH current_profile = this.mySource.Profile as ConcreteProfileORTH;
                // Setting InternalValue from the model and reading ExternalValue for the view
                // converts each stored length into the display unit before the sub-view shows it.
                ortho_w.InternalValue = current_profile.Width;
                ortho_h.InternalValue = current_profile.Height;
                ortho_cover.InternalValue = current_profile.Cover;
                // Column sections get the extra column sub-view. The lambda values are passed
                // straight through without a CCS_Number, so they are not unit-converted. The enum
                // selectors are translated from model to view types.
                if (_isCc)
                {
                    ConcreteColumnSection concreteColumnSection = this.mySource as ConcreteColumnSection;
                    this.myView.ProfileOrtho_CC_View.Height = ortho_h.ExternalValue;
                    this.myView.ProfileOrtho_CC_View.Width = ortho_w.ExternalValue;
                    this.myView.ProfileOrtho_CC_View.Cover = ortho_cover.ExternalValue;
                    this.myView.ProfileOrtho_CC_View.Lamda = concreteColumnSection.Lamda;
                    this.myView.ProfileOrtho_CC_View.Lamda_hor = concreteColumnSection.Lamda_hor;
                    this.myView.ProfileOrtho_CC_View.Lamda_ver = concreteColumnSection.Lamda_ver;
                    this.myView.ProfileOrtho_CC_View.ReinforcementsType = _source_to_view(concreteColumnSection.Reinforcements_type);
                    this.myView.ProfileOrtho_CC_View.StirrupsType = _source_to_view(concreteColumnSection.Stirrups_type);
                    // Re-evaluates which lambda fields are editable for the model's current
                    // reinforcement type, each time the column data is shown.
                    this._enable_disable_fileds();
                }
                else
                {
                    this.myView.ProfileOrthoView.Height = ortho_h.ExternalValue;
                    this.myView.ProfileOrthoView.Width = ortho_w.ExternalValue;
                    this.myView.ProfileOrthoView.Cover = ortho_cover.ExternalValue;
                }
                // The early return keeps the later type branches from running once the orthogonal
                // case has been handled.
                DrawProfile(current_profile);
                return;
            }
            if (current_selection == ConcreteSectionType.CIRC)
            {
                ConcreteProfileCIRC current_profile = this.mySource.Profile as ConcreteProfileCIRC;
                circ_r.InternalValue = current_profile.Radius;
                circ_cover.InternalValue = current_profile.Cover;
                this.myView.ProfileCircView.Radius = circ_r.ExternalValue; ;
                this.myView.ProfileCircView.Cover = circ_cover.ExternalValue;
                DrawProfile(current_profile);
                return;
            }
            if (current_selection == ConcreteSectionType.TAU)
            {
                ConcreteProfileTAU current_profile = this.mySource.Profile as ConcreteProfileTAU;
                // Centralize is called on the model's own profile before its values are read. The
                // profile is therefore adjusted on every refresh, including after each edit made
                // through the TAU handlers.
                current_profile.Centralize();
                tau_b1.InternalValue = current_profile.B1;
                // tau_bm carries the profile's Bf value, here and in the handler for
                // Tau_Bf_Changed.
                tau_bm.InternalValue = current_profile.Bf;
                tau_bw.InternalValue = current_profile.Bw;
                tau_h.InternalValue = current_profile.H;
                tau_hf.InternalValue = current_profile.Hf;
                tau_cover.InternalValue = current_profile.Cover;
                this.myView.ProfileTauView.B1 = tau_b1.ExternalValue;
                this.myView.ProfileTauView.Bf = tau_bm.ExternalValue;
                this.myView.ProfileTauView.Bw = tau_bw.ExternalValue;
                this.myView.ProfileTauView.H = tau_h.ExternalValue;
                this.myView.ProfileTauView.Hf = tau_hf.ExternalValue;
                this.myView.ProfileTauView.Cover = tau_cover.ExternalValue;
                DrawProfile(current_profile);
            }
        }

        /// <summary>
        /// Translates the model stirrup type to the view selector. Single and Double map directly,
        /// and any other value falls back to Sel_Single.
        /// </summary>
        private CC_Stirrups_ViewSelector _source_to_view(ConcreteColumn_Stirrups_Type shearWall_Stirrups_Type)
        {
            if (shearWall_Stirrups_Type == ConcreteColumn_Stirrups_Type.Single)
                {
                    return CC_Stirrups_ViewSelector.Sel_Single;
                }
                if (shearWall_Stirrups_Type == ConcreteColumn_Stirrups_Type.Double)
                {
                    return CC_Stirrups_ViewSelector.Sel_Double;
                }
            return CC_Stirrups_ViewSelector.Sel_Single;
        }
        /// <summary>
        /// Maps the model reinforcement layout to the view selector one for one; any unmatched
        /// value falls back to Sel_1 (CCRS_1).
        /// </summary>
        private CC_ReinforcementsType_ViewSelector _source_to_view(ConcreteColumn_Reinforcements_Selector shearWall_Reinforcements_Selector)
        {
            if (shearWall_Reinforcements_Selector == ConcreteColumn_Reinforcements_Selector.CCRS_1)
                {
                    return CC_ReinforcementsType_ViewSelector.Sel_1;
                }
                if (shearWall_Reinforcements_Selector == ConcreteColumn_Reinforcements_Selector.CCRS_2)
                {
                    return CC_ReinforcementsType_ViewSelector.Sel_2;
                }
                if (shearWall_Reinforcements_Selector == ConcreteColumn_Reinforcements_Selector.CCRS_3)
                {
                    return CC_ReinforcementsType_ViewSelector.Sel_3;
                }
                if (shearWall_Reinforcements_Selector == ConcreteColumn_Reinforcements_Selector.CCRS_4)
                {
                    return CC_ReinforcementsType_ViewSelector.Sel_4;
                }
                if (shearWall_Reinforcements_Selector == ConcreteColumn_Reinforcements_Selector.CCRS_5)
                {
                    return CC_ReinforcementsType_ViewSelector.Sel_5;
                }
                if (shearWall_Reinforcements_Selector == ConcreteColumn_Reinforcements_Selector.CCRS_6)
                {
                    return CC_ReinforcementsType_ViewSelector.Sel_6;
                }
                if (shearWall_Reinforcements_Selector == ConcreteColumn_Reinforcements_Selector.CCRS_7)
                {
                    return CC_ReinforcementsType_ViewSelector.Sel_7;
                }
            return CC_ReinforcementsType_ViewSelector.Sel_1;

        }

        /// <summary>
        /// Sets the source before Redraw so the draw area paints the new profile. Rescale then
        /// follows the redraw.
        /// </summary>
        private void DrawProfile(ConcreteProfile profile)
        {
            myView.ConcreteProfileDrawArea.Source = profile;
            myView.ConcreteProfileDrawArea.Redraw();
            myView.ConcreteProfileDrawArea.Rescale();
        }
        /// <summary>
        /// Fills the sub-views first, then repeats the profile-type detection used in
        /// ShowModelData. It uses that type to set the type text and to choose which sub-view is
        /// active.
        /// </summary>
        protected override void ShowModel()
        {
            ShowModelData();
            ConcreteSectionType current_selection=ConcreteSectionType.ORTHOGONIC;
            if (this.mySource.Profile is ConcreteProfileTAU)
            {
                current_selection = ConcreteSectionType.TAU;
            }
            if (this.mySource.Profile is ConcreteProfileCIRC)
            {
                current_selection = ConcreteSectionType.CIRC;
            }

            // For example, a ConcreteProfileCIRC shows the IDS_Circular text here even though that
            // text is not in the list of offered types.
            myView.ProfileType = (string)m_hashStrings[current_selection];

            // Orthogonal profiles split on _isCc: the plain sub-view for beams and the column
            // sub-view for columns. TAU and CIRC each have one sub-view.
            if (current_selection == ConcreteSectionType.ORTHOGONIC&&!_isCc)
            {
                this.myView.ActiveView = myView.ProfileOrthoView;
                return;
            }
            if (current_selection == ConcreteSectionType.ORTHOGONIC && _isCc)
            {
                this.myView.ActiveView = myView.ProfileOrtho_CC_View;
                return;
            }
            if (current_selection == ConcreteSectionType.TAU)
            {
                this.myView.ActiveView = myView.ProfileTauView;
                return;
            }
            if (current_selection == ConcreteSectionType.CIRC)
            {
                this.myView.ActiveView = myView.ProfileCircView;
                return;
            }
        }

        /// <summary>
        /// Searches the map linearly for the key whose text equals str. Text that matches no entry,
        /// including null, gives ORTHOGONIC. For example, the IDS_Tau text returns TAU. If two
        /// resource strings were equal, the Hashtable's enumeration order would decide which key
        /// wins.
        /// </summary>
        private ConcreteSectionType TypeFromStr(string str)
        {
            foreach (ConcreteSectionType t in m_hashStrings.Keys)
            {
                if ((string)m_hashStrings[t] == str)
                {
                    return t;
                }
            }
            return ConcreteSectionType.ORTHOGONIC;
        }

        /// <summary>
        /// Subscribes to the events of every sub-view, whichever one is active. Each dimension
        /// handler casts the profile to its own sub-view's type, so it expects events only from the
        /// sub-view that matches the current profile. Calling this twice would subscribe each
        /// handler twice.
        /// </summary>
        protected override void InitializeBindings()
        {
            base.InitializeBindings();
            myView.ProfileType_Changed += new EventHandler(myView_ProfileType_Changed);
            myView.ProfileOrthoView.Ortho_Cover_Changed += new EventHandler(ProfileOrthoView_Ortho_Cover_Changed);
            myView.ProfileOrthoView.Ortho_Height_Changed += new EventHandler(ProfileOrthoView_Ortho_Height_Changed);
            myView.ProfileOrthoView.Ortho_Width_Changed += new EventHandler(ProfileOrthoView_Ortho_Width_Changed);
            myView.ProfileTauView.Tau_B1_Changed += new EventHandler(ProfileTauView_Tau_B1_Changed);
            // The Bf event goes to the handler named for Bm, which writes through tau_bm into the
            // profile's Bf.
            myView.ProfileTauView.Tau_Bf_Changed += new EventHandler(ProfileTauView_Tau_Bm_Changed);
            myView.ProfileTauView.Tau_Bw_Changed += new EventHandler(ProfileTauView_Tau_Bw_Changed);
            myView.ProfileTauView.Tau_Cover_Changed += new EventHandler(ProfileTauView_Tau_Cover_Changed);
            myView.ProfileTauView.Tau_H_Changed += new EventHandler(ProfileTauView_Tau_H_Changed);
            myView.ProfileTauView.Tau_Hf_Changed += new EventHandler(ProfileTauView_Tau_Hf_Changed);
            myView.ProfileCircView.Circ_Cover_Changed += new EventHandler(ProfileCircView_Circ_Cover_Changed);
            myView.ProfileCircView.Circ_Radius_Changed += new EventHandler(ProfileCircView_Circ_Radius_Changed);
            this.myView.ProfileOrtho_CC_View.Lamda_Changed += new EventHandler(ProfileOrtho_CC_View_Lamda_Changed);
            this.myView.ProfileOrtho_CC_View.Lamda_hor_Changed += new EventHandler(ProfileOrtho_CC_View_Lamda_hor_Changed);
            this.myView.ProfileOrtho_CC_View.Lamda_ver_Changed += new EventHandler(ProfileOrtho_CC_View_Lamda_ver_Changed);
            this.myView.ProfileOrtho_CC_View.Ortho_Cover_Changed += new EventHandler(ProfileOrtho_CC_View_Ortho_Cover_Changed);
            this.myView.ProfileOrtho_CC_View.Ortho_Height_Changed += new EventHandler(ProfileOrtho_CC_View_Ortho_Height_Changed);
            this.myView.ProfileOrtho_CC_View.Ortho_Width_Changed += new EventHandler(ProfileOrtho_CC_View_Ortho_Width_Changed);
            myView.ProfileOrtho_CC_View.ReinforcementsType_Changed += new EventHandler(ProfileOrtho_CC_View_ReinforcementsType_Changed);
            myView.ProfileOrtho_CC_View.StirrupsType_Changed += new EventHandler(ProfileOrtho_CC_View_StirrupsType_Changed);
            
        }

        /// <summary>
        /// Each dimension handler follows one pattern: view value into the CCS_Number as external,
        /// internal value into the profile, then ShowModelData to refresh every field and the
        /// drawing. Writing to the view during the refresh may raise the change event again,
        /// depending on the view.
        /// </summary>
        private void ProfileCircView_Circ_Radius_Changed(object sender, EventArgs e)
        {
            circ_r.ExternalValue = this.myView.ProfileCircView.Radius;
            ConcreteProfileCIRC cp = (this.mySource.Profile as ConcreteProfileCIRC);
            cp.Radius = circ_r.InternalValue;
            ShowModelData();
        }

        private void ProfileCircView_Circ_Cover_Changed(object sender, EventArgs e)
        {
            circ_cover.ExternalValue = this.myView.ProfileCircView.Cover;
            ConcreteProfileCIRC cp = (this.mySource.Profile as ConcreteProfileCIRC);
            cp.Cover = circ_cover.InternalValue;
            ShowModelData();
        }

        private void ProfileTauView_Tau_Hf_Changed(object sender, EventArgs e)
        {
            tau_hf.ExternalValue = this.myView.ProfileTauView.Hf;
            ConcreteProfileTAU cp = (this.mySource.Profile as ConcreteProfileTAU);
            cp.Hf = tau_hf.InternalValue;
            ShowModelData();
        }

        private void ProfileTauView_Tau_H_Changed(object sender, EventArgs e)
        {
            tau_h.ExternalValue = this.myView.ProfileTauView.H;
            ConcreteProfileTAU cp = (this.mySource.Profile as ConcreteProfileTAU);
            cp.H = tau_h.InternalValue;
            ShowModelData();
        }

        private void ProfileTauView_Tau_Cover_Changed(object sender, EventArgs e)
        {
            tau_cover.ExternalValue = this.myView.ProfileTauView.Cover;
            ConcreteProfileTAU cp = (this.mySource.Profile as ConcreteProfileTAU);
            cp.Cover = tau_cover.InternalValue;
            
            ShowModelData();
        }

        private void ProfileTauView_Tau_Bw_Changed(object sender, EventArgs e)
        {
            tau_bw.ExternalValue = this.myView.ProfileTauView.Bw;
            ConcreteProfileTAU cp = (this.mySource.Profile as ConcreteProfileTAU);
            cp.Bw = tau_bw.InternalValue;
            ShowModelData();
        }

        private void ProfileTauView_Tau_Bm_Changed(object sender, EventArgs e)
        {
            tau_bm.ExternalValue = this.myView.ProfileTauView.Bf;
            ConcreteProfileTAU cp = (this.mySource.Profile as ConcreteProfileTAU);
            cp.Bf = tau_bm.InternalValue;
            ShowModelData();
        }

        private void ProfileTauView_Tau_B1_Changed(object sender, EventArgs e)
        {
            tau_b1.ExternalValue = this.myView.ProfileTauView.B1;
            ConcreteProfileTAU cp = (this.mySource.Profile as ConcreteProfileTAU);
            cp.B1 = tau_b1.InternalValue;
            ShowModelData();
        }

        private void ProfileOrthoView_Ortho_Width_Changed(object sender, EventArgs e)
        {
            ortho_w.ExternalValue = this.myView.ProfileOrthoView.Width;
            ConcreteProfileORTH cp = (this.mySource.Profile as ConcreteProfileORTH);
            cp.Width = ortho_w.InternalValue;
            ShowModelData();
        }

        private void ProfileOrthoView_Ortho_Height_Changed(object sender, EventArgs e)
        {
            ortho_h.ExternalValue = this.myView.ProfileOrthoView.Height;
            ConcreteProfileORTH cp = (this.mySource.Profile as ConcreteProfileORTH);
            cp.Height = ortho_h.InternalValue;
            ShowModelData();
        }

        private void ProfileOrthoView_Ortho_Cover_Changed(object sender, EventArgs e)
        {
            ortho_cover.ExternalValue = this.myView.ProfileOrthoView.Cover;
            ConcreteProfileORTH cp = (this.mySource.Profile as ConcreteProfileORTH);
            cp.Cover = ortho_cover.InternalValue;
            ShowModelData();
        }

        /// <summary>
        /// Only stores the new stirrup type. Nothing is refreshed or redrawn afterwards.
        /// </summary>
        private void ProfileOrtho_CC_View_StirrupsType_Changed(object sender, EventArgs e)
        {
            (this.mySource as ConcreteColumnSection).Stirrups_type = _view_to_source(this.myView.ProfileOrtho_CC_View.StirrupsType);
        }

        /// <summary>
        /// A new reinforcement layout can change whether the lambda inputs apply, so the enabled
        /// states are recomputed right after the model is updated.
        /// </summary>
        private void ProfileOrtho_CC_View_ReinforcementsType_Changed(object sender, EventArgs e)
        {
            ((this.mySource as ConcreteColumnSection)).Reinforcements_type = _view_to_source(this.myView.ProfileOrtho_CC_View.ReinforcementsType);
            this._enable_disable_fileds();
        }

        /// <summary>
        /// NeedsLamda controls the single lambda field. NeedsLamda_HV enables or disables the
        /// horizontal and vertical fields together. Both values are read from the model after it
        /// has been updated.
        /// </summary>
        private void _enable_disable_fileds()
        {
            ConcreteColumnSection concreteColumnSection = (this.mySource as ConcreteColumnSection);
            bool newLamdaSelection = concreteColumnSection.NeedsLamda;
            bool newLamda_HV_Selection = concreteColumnSection.NeedsLamda_HV;
            this.myView.ProfileOrtho_CC_View.Lamda_Enabled = newLamdaSelection;
            this.myView.ProfileOrtho_CC_View.Lamda_hor_Enabled = newLamda_HV_Selection;
            this.myView.ProfileOrtho_CC_View.Lamda_ver_Enabled = newLamda_HV_Selection;
            
        }

        /// <summary>
        /// Reverse of _source_to_view for reinforcement layouts; unmatched selectors become
        /// CCRS_1.
        /// </summary>
        private ConcreteColumn_Reinforcements_Selector _view_to_source(CC_ReinforcementsType_ViewSelector shearWall_ReinforcementsType_ViewSelector)
        {
            if (shearWall_ReinforcementsType_ViewSelector == CC_ReinforcementsType_ViewSelector.Sel_1)
            {
                return ConcreteColumn_Reinforcements_Selector.CCRS_1;
            }
            if (shearWall_ReinforcementsType_ViewSelector == CC_ReinforcementsType_ViewSelector.Sel_2)
            {
                return ConcreteColumn_Reinforcements_Selector.CCRS_2;
            }
            if (shearWall_ReinforcementsType_ViewSelector == CC_ReinforcementsType_ViewSelector.Sel_3)
            {
                return ConcreteColumn_Reinforcements_Selector.CCRS_3;
            }
            if (shearWall_ReinforcementsType_ViewSelector == CC_ReinforcementsType_ViewSelector.Sel_4)
            {
                return ConcreteColumn_Reinforcements_Selector.CCRS_4;
            }
            if (shearWall_ReinforcementsType_ViewSelector == CC_ReinforcementsType_ViewSelector.Sel_5)
            {
                return ConcreteColumn_Reinforcements_Selector.CCRS_5;
            }
            if (shearWall_ReinforcementsType_ViewSelector == CC_ReinforcementsType_ViewSelector.Sel_6)
            {
                return ConcreteColumn_Reinforcements_Selector.CCRS_6;
            }
            if (shearWall_ReinforcementsType_ViewSelector == CC_ReinforcementsType_ViewSelector.Sel_7)
            {
                return ConcreteColumn_Reinforcements_Selector.CCRS_7;
            }
            return ConcreteColumn_Reinforcements_Selector.CCRS_1;
        }
        /// <summary>
        /// Reverse of the stirrup mapping. Sel_Single and Sel_Double map back, and any other
        /// selector becomes Single.
        /// </summary>
        private ConcreteColumn_Stirrups_Type _view_to_source(CC_Stirrups_ViewSelector shearWall_Stirrups_ViewSelector)
        {
            if (shearWall_Stirrups_ViewSelector == CC_Stirrups_ViewSelector.Sel_Single)
            {
                return ConcreteColumn_Stirrups_Type.Single;
            }
            if (shearWall_Stirrups_ViewSelector == CC_Stirrups_ViewSelector.Sel_Double)
            {
                return ConcreteColumn_Stirrups_Type.Double;
            }
            return ConcreteColumn_Stirrups_Type.Single;
        }

        /// <summary>
        /// The column sub-view's dimension handlers share the ortho_* converters with the plain
        /// orthogonal handlers. Because _isCc is true for these sections, the ShowModelData refresh
        /// writes back into the column sub-view.
        /// </summary>
        private void ProfileOrtho_CC_View_Ortho_Width_Changed(object sender, EventArgs e)
        {
            ortho_w.ExternalValue = this.myView.ProfileOrtho_CC_View.Width;
            ConcreteProfileORTH cp = (this.mySource.Profile as ConcreteProfileORTH);
            cp.Width = ortho_w.InternalValue;
            ShowModelData();
        }

        private void ProfileOrtho_CC_View_Ortho_Height_Changed(object sender, EventArgs e)
        {
            ortho_h.ExternalValue = this.myView.ProfileOrtho_CC_View.Height;
            ConcreteProfileORTH cp = (this.mySource.Profile as ConcreteProfileORTH);
            cp.Height = ortho_h.InternalValue;
            ShowModelData();
        }

        private void ProfileOrtho_CC_View_Ortho_Cover_Changed(object sender, EventArgs e)
        {
            ortho_cover.ExternalValue = this.myView.ProfileOrtho_CC_View.Cover;
            ConcreteProfileORTH cp = (this.mySource.Profile as ConcreteProfileORTH);
            cp.Cover = ortho_cover.InternalValue;
            ShowModelData();
        }

        /// <summary>
        /// The lambda handlers write the view value into the model, then check Value_accepted. When
        /// the model rejects the value, its retained value is written back so the field shows what
        /// the model kept. ShowModelData is not called, so the drawing is unchanged.
        /// </summary>
        private void ProfileOrtho_CC_View_Lamda_ver_Changed(object sender, EventArgs e)
        {
            ((this.mySource as ConcreteColumnSection)).Lamda_ver = this.myView.ProfileOrtho_CC_View.Lamda_ver;

            if(!((this.mySource as ConcreteColumnSection)).Value_accepted)
            {
                this.myView.ProfileOrtho_CC_View.Lamda_ver = ((this.mySource as ConcreteColumnSection)).Lamda_ver;
                
            }
        }

        private void ProfileOrtho_CC_View_Lamda_hor_Changed(object sender, EventArgs e)
        {
            ((this.mySource as ConcreteColumnSection)).Lamda_hor = this.myView.ProfileOrtho_CC_View.Lamda_hor;

            if (!((this.mySource as ConcreteColumnSection)).Value_accepted)
            {
                this.myView.ProfileOrtho_CC_View.Lamda_hor = ((this.mySource as ConcreteColumnSection)).Lamda_hor;
                
            }
        }

        private void ProfileOrtho_CC_View_Lamda_Changed(object sender, EventArgs e)
        {
            ((this.mySource as ConcreteColumnSection)).Lamda = this.myView.ProfileOrtho_CC_View.Lamda;

            if(!((this.mySource as ConcreteColumnSection)).Value_accepted)
            {
                this.myView.ProfileOrtho_CC_View.Lamda = ((this.mySource as ConcreteColumnSection)).Lamda;
            }
        }

        /// <summary>
        /// TypeFromStr turns the selected text into a section type, and the factory builds a
        /// default profile of that type to replace the current one, dropping all previous
        /// dimensions. ShowModel then fills and activates the matching sub-view. For example,
        /// picking the IDS_Tau text on a strip foundation installs a default TAU profile and
        /// activates ProfileTauView.
        /// </summary>
        private void myView_ProfileType_Changed(object sender, EventArgs e)
        {
            ConcreteProfile cp = BuildingStruct.Section.Factory.SectionTypeFactory.GetDefaultConcreteProfile(TypeFromStr(myView.ProfileType));
            mySource.Profile = cp;
            ShowModel();
        }

    }

}
