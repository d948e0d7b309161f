/*
 * Declares the section editing views. Each interface here derives from ISectionVco or, directly or
 * through IProfileOrthoVco, from IModelVco, and follows one pattern: values are written into the
 * view and read back through properties, and an event reports a user edit. Several views also
 * expose set-only _Enabled flags so the caller can switch single inputs on or off.
 * IConcreteBeamSectionVco composes the four profile views and a drawing area, while the composite
 * slab view adds Asked_ request events, some of them with their own argument types.
 */
using System;
using System.Collections.Generic;
using BuildingKernel;


namespace PassiveView.ApplicationManagement.Section
{
    //Declares IBaseSectionVco
    #region IBaseSectionVco
    public interface IBaseSectionVco : ISectionVco
    {
        /// <summary>
        /// ly, lz, lcy, lcz, ky and kz are read and written as plain doubles, and each has its own
        /// _Changed event further down.
        /// </summary>
        double ly { get; set; }
        double lz { get; set; }
        double lcy { get; set; }
        double lcz { get; set; }
        double ky { get; set; }
        double kz { get; set; }
        double H { get; set; }
        double hpyramid { get; set; }
        double hf { get; set; }
        double angle { get; set; }

        double cover { get; set; }

        event EventHandler ly_Changed;
        event EventHandler lz_Changed;
        event EventHandler lcy_Changed;
        event EventHandler lcz_Changed;
        event EventHandler ky_Changed;
        event EventHandler kz_Changed;
        event EventHandler H_Changed;
        event EventHandler h_Changed;
        event EventHandler hf_Changed;
        event EventHandler angle_Changed;

        event EventHandler cover_Changed;

        /// <summary>
        /// Set-only, so the caller picks which of the two BaseSection_Image_Type images the view
        /// uses.
        /// </summary>
        BaseSection_Image_Type BaseSection_Image_Type { set;}
    }

    /// <summary>
    /// Two members, distinguished by whether the image includes a pyramid.
    /// </summary>
    public enum BaseSection_Image_Type { Image_No_Pyramid, Image_Pyramid}
    #endregion

    //Declares ICompositeSlabSectionVco
    #region ICompositeSlabSectionVco
    public delegate void AsFromDBEventHandler(object obj, AsFromDBEventArgs args);
    /// <summary>
    /// Delegates for the composite slab requests; each passes the sender plus an argument type of
    /// its own.
    /// </summary>
    public delegate void SheetFromDBEventHandler(object obj, SheetFromDBEventArgs args);
    public delegate void CalculateAsEventHandler(object obj, CalculateAsEventArgs args);
    public interface ICompositeSlabSectionVco : ISectionVco
    {
        double Thickness { get; set; }
        double FloorCoverThickness { get; set; }
        double PredalleThickness { get; set; }
        /// <summary>
        /// Typed with the BuildingKernel enum, so the construction choice is exchanged as that enum
        /// rather than as text.
        /// </summary>
        BasicEnums.CONSTRUCTION_METHOD ConstructionMethod { get; set; }

        double Sheet_H { get; set; }  
        double Sheet_tw { get; set; }
        double Sheet_bwc { get; set; }
        double Sheet_bwe { get; set; }
        double Sheet_t { get; set; }
        double Sheet_A { get; set; }
        double Sheet_I { get; set; }
        double Sheet_z { get; set; }
        double Sheet_m { get; set; }
        double Sheet_k { get; set; }
        double Sheet_Mpos { get; set; }
        double Sheet_Mneg { get; set; }

        /// <summary>
        /// Set-only table of sheet records pushed into the view; the individual Sheet_ values above
        /// are read and written one by one.
        /// </summary>
        dsSteelSheet.tblSteelSheetDataTable SheetData { set;}


        /// <summary>
        /// One set-only flag per sheet value, plus flags for the database info and inertia
        /// calculation inputs, so the caller can lock each input separately.
        /// </summary>
        bool Sheet_H_Enabled { set; }
        bool Sheet_tw_Enabled { set; }
        bool Sheet_bwc_Enabled { set; }
        bool Sheet_bwe_Enabled { set; }
        bool Sheet_t_Enabled { set; }
        bool Sheet_A_Enabled { set; }
        bool Sheet_I_Enabled { set; }
        bool Sheet_z_Enabled { set; }
        bool Sheet_m_Enabled { set; }
        bool Sheet_k_Enabled { set; }
        bool Sheet_Mpos_Enabled { set; }
        bool Sheet_Mneg_Enabled { set; }
        bool Sheet_InfoDB_Enabled { set; }
        bool Sheet_CalculateInertial_Enabled { set; }

        bool Predalle_Thickness_Enabled { set; }

        /// <summary>
        /// String lists offered for diameter and bar choices; the chosen values are read back
        /// through the As properties below.
        /// </summary>
        IEnumerable<string> Reinforcements_Diameter_list { set;}
        IEnumerable<string> Reinforcements_Bar_list { set; }

        double As1_pos { get; set; }
        double As1 { get; set; }
        string As1_grade { get; set; }
        double As2_pos { get; set; }
        double As2 { get; set; }
        string As2_grade { get; set; }
        double As3_pos { get; set; }
        double As3 { get; set; }
        string As3_grade { get; set; }
        /// <summary>
        /// As3 differs from As1 and As2: it has a rod count and no diameter, and its calculation
        /// request uses plain EventHandler.
        /// </summary>
        int As3_nrods { get; set; }
        double As1_phi { get; set; }
        double As2_phi { get; set; }


        event EventHandler Thickness_Changed;
        event EventHandler FloorCoverThickness_Changed;
        event EventHandler PredalleThickness_Changed;
        event EventHandler ConstructionMethod_Changed;

        event EventHandler Sheet_H_Changed;
        event EventHandler Sheet_tw_Changed;
        event EventHandler Sheet_bwc_Changed;
        event EventHandler Sheet_bwe_Changed;
        event EventHandler Sheet_t_Changed;
        event EventHandler Sheet_A_Changed;
        event EventHandler Sheet_I_Changed;
        event EventHandler Sheet_z_Changed;
        event EventHandler Sheet_m_Changed;
        event EventHandler Sheet_k_Changed;
        event EventHandler Sheet_Mpos_Changed;
        event EventHandler Sheet_Mneg_Changed;

        event EventHandler As1_pos_Changed;
        event EventHandler As1_Changed;
        event EventHandler As1_grade_Changed;
        event EventHandler As2_pos_Changed;
        event EventHandler As2_Changed;
        event EventHandler As2_grade_Changed;
        event EventHandler As3_pos_Changed;
        event EventHandler As3_Changed;
        event EventHandler As3_grade_Changed;
        event EventHandler As3_nrods_Changed;
        event EventHandler As1_phi_Changed;
        event EventHandler As2_phi_Changed;

        /// <summary>
        /// The inertia and As3 calculation requests use plain EventHandler; the sheet lookup and
        /// the As1 and As2 requests use the custom delegates declared above.
        /// </summary>
        event EventHandler Asked_InertialsCalculation;

        event SheetFromDBEventHandler Asked_SheetFromDB;
        event CalculateAsEventHandler Asked_As1Calculation;
        event CalculateAsEventHandler Asked_As2Calculation;
        event EventHandler Asked_As3Calculation;
        event AsFromDBEventHandler Asked_As1FromDB;
        event AsFromDBEventHandler Asked_As2FromDB;
    }
    #endregion

    //Declares IConcreteBeamSectionVco
    #region IConcreteBeamSectionVco
    public interface IConcreteBeamSectionVco : ISectionVco
    {
        IEnumerable<string> ListOfTypes { set; }

        /// <summary>
        /// The four profile views are get-only, so a caller can reach them and subscribe to their
        /// own events; ActiveView is set-only and typed as IModelVco, so any of them can be
        /// assigned.
        /// </summary>
        IProfileOrthoVco ProfileOrthoView { get; }
        IProfileOrtho_CC_Vco ProfileOrtho_CC_View { get; }
        IProfileTauVco ProfileTauView { get; }
        IProfileCircVco ProfileCircView { get; }

        /// <summary>
        /// Typed with the Sections draw area interface, which takes a source and a visitor and can
        /// be redrawn and rescaled.
        /// </summary>
        PassiveView.Sections.IObjectDrawArea ConcreteProfileDrawArea { get; }

        IModelVco ActiveView { set; }

        /// <summary>
        /// Chosen from the strings pushed through ListOfTypes; ProfileType_Changed reports a new
        /// selection.
        /// </summary>
        string ProfileType { get; set; }
        event EventHandler ProfileType_Changed;
    }
    #endregion

    //Declares IPlateSectionVco
    #region IPlateSectionVco
    public interface IPlateSectionVco : ISectionVco
    {
        /// <summary>
        /// Thickness is the only value this view adds to ISectionVco.
        /// </summary>
        double Thickness { get; set; }
        event EventHandler Thickness_Changed;
    }
    #endregion

    //Declares IShearWallSectionVco
    #region IShearWallSectionVco
    public enum ShearWall_ReinforcementsType_ViewSelector { Sel_1, Sel_2, Sel_3, Sel_4, Sel_5, Sel_6, Sel_7 }
    /// <summary>
    /// Two stirrup selectors, next to the seven reinforcement selectors declared just above; the
    /// view reads and writes both through the properties below.
    /// </summary>
    public enum ShearWall_Stirrups_ViewSelector { Sel_Single, Sel_Double }
    public interface IShearWallSectionVco : ISectionVco
    {
        double Thickness { get; set; }

        #region Sheet_Props
        ShearWall_ReinforcementsType_ViewSelector ReinforcementsType { get; set; }
        ShearWall_Stirrups_ViewSelector StirrupsType { get; set; }
        /// <summary>
        /// Each Lamda value has a set-only _Enabled flag beside it, so the caller can lock each
        /// value separately.
        /// </summary>
        double Lamda { get; set; }
        bool Lamda_Enabled { set; }
        double Lamda_c1_hor { get; set; }
        bool Lamda_c1_hor_Enabled { set; }
        double Lamda_c2_hor { get; set; }
        bool Lamda_c2_hor_Enabled { set; }
        double Lamda_c1_ver { get; set; }
        bool Lamda_c1_ver_Enabled { set; }
        double Lamda_c2_ver { get; set; }
        bool Lamda_c2_ver_Enabled { set; }
        #endregion



        #region Control Events

        event EventHandler Thickness_Changed;

        //Events to be called when user changes the values in the grid of sheet

        event EventHandler Lamda_Changed;
        event EventHandler Lamda_c1_hor_Changed;
        event EventHandler Lamda_c1_ver_Changed;
        event EventHandler Lamda_c2_hor_Changed;
        event EventHandler Lamda_c2_ver_Changed;
        event EventHandler ReinforcementsType_Changed;
        event EventHandler StirrupsType_Changed;
        #endregion

    }
        
    #endregion

    //Declares IProfileCircVco
    #region IProfileCircVco

    public interface IProfileCircVco:  IModelVco
    {
        /// <summary>
        /// The Circ_, Ortho_ and Tau_ prefixes keep the event names distinct across the profile
        /// views.
        /// </summary>
        double Radius { get; set; }
        double Cover { get; set; }

        event EventHandler Circ_Radius_Changed;
        event EventHandler Circ_Cover_Changed;
    }

    #endregion

    //Declares IProfileOrthoVco
    #region IProfileOrthoVco

    public interface IProfileOrthoVco : IModelVco
    {
        double Width { get; set; }
        double Height { get; set; }
        double Cover { get; set; }

        event EventHandler Ortho_Width_Changed;
        event EventHandler Ortho_Height_Changed;
        event EventHandler Ortho_Cover_Changed;
    }
    #endregion

    //Declares IProfileOrtho_CC_Vco
    #region IProfileOrtho_CC_Vco

    public enum CC_ReinforcementsType_ViewSelector { Sel_1, Sel_2, Sel_3, Sel_4, Sel_5, Sel_6, Sel_7 }
    /// <summary>
    /// Same member names as the shear wall selectors, but separate types, so a value of one cannot
    /// be assigned to the other without a cast.
    /// </summary>
    public enum CC_Stirrups_ViewSelector { Sel_Single, Sel_Double }
    /// <summary>
    /// Extends IProfileOrthoVco, so Width, Height, Cover and their events are inherited alongside
    /// the selectors and Lamda values here.
    /// </summary>
    public interface IProfileOrtho_CC_Vco: IProfileOrthoVco
    {

        CC_ReinforcementsType_ViewSelector ReinforcementsType { get; set; }
        CC_Stirrups_ViewSelector StirrupsType { get; set; }
        double Lamda { get; set; }
        bool Lamda_Enabled { set; }
        double Lamda_hor { get; set; }
        bool Lamda_hor_Enabled { set; }
        double Lamda_ver { get; set; }
        bool Lamda_ver_Enabled { set; }

        event EventHandler Lamda_Changed;
        event EventHandler Lamda_hor_Changed;
        event EventHandler Lamda_ver_Changed;
        event EventHandler ReinforcementsType_Changed;
        event EventHandler StirrupsType_Changed;
    }

    #endregion

    //Declares IProfileTauVco
    #region IProfileTauVco

    public interface IProfileTauVco : IModelVco
    {
        /// <summary>
        /// Six values, each with its own Tau_ event below.
        /// </summary>
        double H { get; set; }
        double Hf { get; set; }
        double Bf { get; set; }
        double Bw { get; set; }
        double B1 { get; set; }
        double Cover { get; set; }

        event EventHandler Tau_H_Changed;
        event EventHandler Tau_Hf_Changed;
        event EventHandler Tau_Bf_Changed;
        event EventHandler Tau_Bw_Changed;
        event EventHandler Tau_B1_Changed;
        event EventHandler Tau_Cover_Changed;
    }

    #endregion

    //Declares ISectionVco
    #region ISectionVco

    public interface ISectionVco :  IModelVco
    {
        /// <summary>
        /// Get-only, so only the implementing view decides its value and the caller just reads it.
        /// </summary>
        bool AcceptChanges { get; }
    }

    #endregion
}
