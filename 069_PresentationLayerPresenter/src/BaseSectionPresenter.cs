/*
 * Binds the editable dimensions of a section whose profile is a Profile3D_Tau to a view,
 * converting each value between the unit the view shows and the internal unit the profile stores.
 * Every view change event is handled the same way: the view's value becomes the ExternalValue of
 * the matching CCS_Number, its InternalValue is stored on the profile, and ShowModel then re-reads
 * every profile value and pushes it back to the view. The CCS_Number fields are created in
 * InitUnits, so they must exist before any handler or ShowModel runs. ShowModel also picks the
 * sketch the view shows from the pyramid height.
 */
using PassiveView.ApplicationManagement.Section;
using SupervisingController.ApplicationManagement.Section;
using BasicOperations;
using BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D;
using BuildingApp.BuildingStruct.Section.BaseFoundation;
using PassiveView.ApplicationManagement;
using BuildingStruct;
using BuildingStruct.Section;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter
{
    public class BaseSectionPresenter : SectionPresenterBase, IBaseSectionPresenter
    {
        /// <summary>
        /// There is one CCS_Number per edited value, and each converts between the displayed and
        /// internal unit on its own. All are lengths except angle. They are null until InitUnits
        /// runs.
        /// </summary>
        private CCS_Number lz;
        private CCS_Number ly;
        private CCS_Number kz;
        private CCS_Number ky;
        private CCS_Number lcz;
        private CCS_Number lcy;
        private CCS_Number hpyramid;
        private CCS_Number hf;
        private CCS_Number H;
        private CCS_Number angle;
        private CCS_Number cover;
		
        public BaseSectionPresenter(IBaseSectionVco inView, BaseElementSection inData) : base(inView, inData)
        {
        }

        protected override void InitializeBindings()
        {
            base.InitializeBindings();
            // Each view event goes to the handler of the same value, except that the view's
            // h_Changed event feeds the hpyramid handler, which reads myView.hpyramid.
            myView.lcy_Changed += new System.EventHandler(myView_lcy_Changed);
            myView.lcz_Changed += new System.EventHandler(myView_lcz_Changed);
            myView.ky_Changed += new System.EventHandler(myView_ky_Changed);
            myView.kz_Changed += new System.EventHandler(myView_kz_Changed);
            myView.H_Changed += new System.EventHandler(myView_H_Changed);
            myView.h_Changed += new System.EventHandler(myView_hpyramid_Changed);

            myView.ly_Changed += new System.EventHandler(myView_ly_Changed);
            myView.lz_Changed += new System.EventHandler(myView_lz_Changed);
            myView.hf_Changed += new System.EventHandler(myView_hf_Changed);

            myView.angle_Changed += new System.EventHandler(myView_angle_Changed);
            myView.cover_Changed += new System.EventHandler(myView_cover_Changed);
        }

        void myView_cover_Changed(object sender, System.EventArgs e)
        {
            // The value as typed is converted to the internal unit before it is stored. ShowModel
            // then refreshes the whole view, so the field shows the value the profile holds,
            // re-expressed in the current unit.
            cover.ExternalValue = myView.cover;
            myProfile.Cover = cover.InternalValue;
            ShowModel();
        }

        void myView_angle_Changed(object sender, System.EventArgs e)
        {
            angle.ExternalValue = myView.angle;
            myProfile.AngleDrillingReinforcement = angle.InternalValue;
            ShowModel();
        }

        void myView_ly_Changed(object sender, System.EventArgs e)
        {
            ly.ExternalValue = myView.ly;
            myProfile.Ly = ly.InternalValue;
            ShowModel();
        }
        void myView_lz_Changed(object sender, System.EventArgs e)
        {
            lz.ExternalValue = myView.lz;
            myProfile.Lz = lz.InternalValue;
            ShowModel();
        }

        void myView_hpyramid_Changed(object sender, System.EventArgs e)
        {
            // The three height handlers store their value only when the gate passes, but call
            // ShowModel in either case.
            if(_assert_h_coherence())
            {
                hpyramid.ExternalValue = myView.hpyramid;
                myProfile.HPyramid = hpyramid.InternalValue;
            }
            ShowModel();
        }

        void myView_hf_Changed(object sender, System.EventArgs e)
        {
            if(_assert_h_coherence())
            {
                hf.ExternalValue = myView.hf;
                myProfile.Hf = hf.InternalValue;
            }
            ShowModel();
        }

        void myView_H_Changed(object sender, System.EventArgs e)
        {
            if(_assert_h_coherence())
            {
                H.ExternalValue = myView.H;
                myProfile.Htotal = H.InternalValue;
            }
            ShowModel();
        }

        /// <summary>
        /// This is the shared gate for the hpyramid, hf and H handlers. On false, a handler skips
        /// the store and ShowModel puts the profile's unchanged value back in the view. As written
        /// it returns true for every call.
        /// </summary>
        private bool _assert_h_coherence()
        {
            return true;
        }

        void myView_kz_Changed(object sender, System.EventArgs e)
        {
            kz.ExternalValue = myView.kz;
            myProfile.Kz = kz.InternalValue;
            ShowModel();
        }

        void myView_ky_Changed(object sender, System.EventArgs e)
        {
            ky.ExternalValue = myView.ky;
            myProfile.Ky = ky.InternalValue;
            ShowModel();
        }

        void myView_lcz_Changed(object sender, System.EventArgs e)
        {
            lcz.ExternalValue = myView.lcz;
            myProfile.Lcz = lcz.InternalValue;
            ShowModel();
        }

        void myView_lcy_Changed(object sender, System.EventArgs e)
        {
            lcy.ExternalValue = myView.lcy;
            myProfile.Lcy = lcy.InternalValue;
            ShowModel();
        }

        private IBaseSectionVco myView
        {
            // This is null when m_view does not implement IBaseSectionVco, so every handler and
            // ShowModel needs the view to implement that interface.
            get { return m_view as IBaseSectionVco; }
        }

        private Profile3D_Tau myProfile
        {
            get
            {
                // Precondition: m_sect is a BaseElementSection whose Profile is a Profile3D_Tau.
                // Otherwise the `as` gives null and the next line throws, or the cast throws
                // InvalidCastException.
                BaseElementSection section = this.m_sect as BaseElementSection;
                Profile3D_Tau profile = (Profile3D_Tau)section.Profile;
                return profile;
            }
        }
        protected override void ShowModel()
        {
            // The profile is read once. All eleven values are loaded as internal values first, so
            // the ExternalValue reads below return them in the current unit.
            Profile3D_Tau profile = myProfile;

            lz.InternalValue = profile.Lz;
            ly.InternalValue = profile.Ly;
            lcz.InternalValue = profile.Lcz;
            lcy.InternalValue = profile.Lcy;
            kz.InternalValue = profile.Kz;
            ky.InternalValue = profile.Ky;
            hpyramid.InternalValue = profile.HPyramid;
            H.InternalValue = profile.Htotal;
            hf.InternalValue = profile.Hf;
            angle.InternalValue = profile.AngleDrillingReinforcement;
            cover.InternalValue = profile.Cover;

            myView.ly = ly.ExternalValue;
            myView.lz = lz.ExternalValue;
            myView.ky = ky.ExternalValue;
            myView.kz = kz.ExternalValue;
            myView.lcy = lcy.ExternalValue;
            myView.lcz = lcz.ExternalValue;
            myView.H = H.ExternalValue;
            myView.hpyramid = hpyramid.ExternalValue;
            myView.hf = hf.ExternalValue;
            myView.angle = angle.ExternalValue;
            myView.cover = cover.ExternalValue;
            // Any positive HPyramid selects the pyramid image, and zero or a negative value
            // selects the plain one. For example, 150 gives Image_Pyramid and 0 gives
            // Image_No_Pyramid.
            myView.BaseSection_Image_Type = profile.HPyramid > 0 ? BaseSection_Image_Type.Image_Pyramid : BaseSection_Image_Type.Image_No_Pyramid;
        }

        protected override void InitUnits()
        {
            // base.InitUnits runs first. Each field then gets a fresh CCS_Number, so a repeat call
            // drops earlier values until ShowModel reloads them from the profile.
            base.InitUnits();
            lz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            ly = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            kz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            ky = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            lcz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            lcy = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hpyramid = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            hf = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            H = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            cover = new CCS_Number(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            // angle is the only value using the angle unit; the other ten are lengths.
            angle = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
        }

    }

}
