/*
 * Declares the result views. The BE, CC, SF and shear wall views share one pattern: the caller
 * pushes the selected item name and a typed data set, gets an IResDrawArea, and toggles
 * EnableEnvironment, while the view reports selections through SelectedItemChange_Requested and
 * display options through events of its own. The checks, displacement, eigen, summary and sway
 * views carry their own data types. The displacement view also exposes a separate
 * IDisplacementsBuildingPlane for redraw and animation calls.
 */
using System;
using System.Collections.Generic;
using PassiveView.Controls;

namespace PassiveView.Results
{
    //Delcares IBE_ResultsVco
    #region IBE_ResultsVco

    public interface IBE_ResultsVco : IModelVco
    {
        //sets the selected item in th var lists
        string SelectedItem { set; }
        //tell the the var has been chold to change search about master for handler 
        event SelectedItemChangedHandler SelectedItemChange_Requested;

        /// <summary>
        /// Readable as well as writable, unlike SelectedItem, so a caller can fetch the data set
        /// the view holds.
        /// </summary>
        DataSetConcrete_BE_Results dataTable { get; set;}
        IResDrawArea DrawArea { get;}
        bool EnableEnvironment { set;}

        string Info { set; }
    }
    #endregion

    //Delcares ICC_ResultsVco
    #region ICC_ResultsVco
    public enum CCMD_ReinfZone { Critical, Non_Critical }

    public interface ICC_ResultsVco : IModelVco
    {
        /// <summary>
        /// One of the two CCMD_ReinfZone values; the view reports a switch through
        /// ReinfZone_Changed, and the caller reads the new value back here.
        /// </summary>
        CCMD_ReinfZone Zone { get; set;}

        event EventHandler ReinfZone_Changed;

        string SelectedItem { set; }
        //tell the the var has been chold to change search about master for handler 
        event SelectedItemChangedHandler SelectedItemChange_Requested;

        DataSetConcrete_CC_Results dataTable { get; set;}
        IResDrawArea DrawArea { get; }
        bool EnableEnvironment { set; }
        string Info { set; }
    }
    #endregion

    //Delcares ISF_ResultsVco
    #region ISF_ResultsVco
    public enum SF_WebShear_Display { REGULAR, CONCOM }
    public interface ISF_ResultsVco : IModelVco
    {
        string SelectedItem { set; }
        //tell the the var has been chold to change search about master for handler 
        event SelectedItemChangedHandler SelectedItemChange_Requested;
        //inform chanhe of a sensitive item
        event SelectedDblValChangedHandler SelectedSensitiveItem_Changed;
        DataSetConcrete_SF_Results dataTable { get; set; }
        IResDrawArea DrawArea { get; }
        bool EnableEnvironment { set; }
        /// <summary>
        /// One of two display modes; WebShearDisplay_Changed reports a switch.
        /// </summary>
        SF_WebShear_Display WebShearDisplay { get; set;}
        event EventHandler WebShearDisplay_Changed;
        string Info { set; }
    }
    #endregion

    #region IShearWall_ResultsVco

    /// <summary>
    /// Two members that list the same two names in opposite order.
    /// </summary>
    public enum SWMD_WebShearReinforcement_DisplayPriority { GRID_STIRRUPS, STIRRUPS_GRID }
    public interface IShearWall_ResultsVco : IModelVco
    {
        //sets the selected item in th var lists
        string SelectedItem { set; }
        //tell the the var has been chold to change search about master for handler 
        event SelectedItemChangedHandler SelectedItemChange_Requested;

        DataSetConcrete_SW_Results dataTable { get; set; }

        IResDrawArea DrawArea { get; }
        bool EnableEnvironment { set; }

        SWMD_WebShearReinforcement_DisplayPriority DisplayPriority { get; set;}
        event EventHandler DisplayPriority_Changed;

        string Info { set; }
    }
    #endregion

    #region IChecksResultsVco
    /// <summary>
    /// Unlike the views above, this one takes its target items and check results as separate
    /// DataSetChecksResults tables, with an element type chosen from ElementTypes_list.
    /// </summary>
    public interface IChecksResultsVco : IModelVco
    {
        string ElementType { get; set;}
        DataSetChecksResults.tblTargetItemDataTable TargetList { get; set;}
        DataSetChecksResults.tblCheckResultDataTable ChecksList { set; }

    
        IEnumerable<string> ElementTypes_list { set;}
        event EventHandler ElementType_Changed;
        event SelectedItemChangedHandler SelectedItemChange_Requested;
        bool EnableEnvironment { set;}

        void Close();

        string SelectedItem { set; }
        /// <summary>
        /// Get-only, so only the view sets it; the caller just reads it.
        /// </summary>
        bool Succceeded { get;}       
    }

    #endregion 

    #region IDisplacementsVco
    /// <summary>
    /// Handed out by IDisplacementsBuildingVco.View3D; it receives the structure and visitor to
    /// draw and has separate start and stop calls for animation.
    /// </summary>
    public interface IDisplacementsBuildingPlane
    {
        BuildingKernel.IVisitorHost AnalysisStructure { set; }
        BuildingKernel.VisitorBase Visitor { set; }
        void Redraw();
        void StartAnimation();
        void StopAnimation();
        void StopAnimation_Proc();
    }


    public interface IDisplacementsBuildingVco : IModelVco
    {
        IDisplacementsBuildingPlane View3D { get;}

        void _BeginThread();
        void _EndThread();
        void SendMessage(PassiveView.Message m);

        IEnumerable<string> LoadList { set;}
        IEnumerable<string> LoadTypeList { set;}
        string ActiveLoad { get; set;}
        string ActiveLoadType { get; set;}

        event EventHandler StartAnimation_Requested;
        event EventHandler StopAnimation_Requested;
        event EventHandler ActiveLoad_Changed;
        event EventHandler ActiveLoadType_Changed;
    }
    #endregion

    #region IEigenVco
    public interface IEigenVco : IModelVco
    {
        /// <summary>
        /// Set-only table plus totals for X, Y, Z and RZ, none of which the view hands back.
        /// </summary>
        DataSetEigen.tblEigenDataTable Table { set;}
        double TotalX { set; }
        double TotalY { set; }
        double TotalZ { set; }
        double TotalRZ { set; }

        bool Y_NotParticipate { set;}
    }
    #endregion

    #region ISummaryResultsVco:
    /// <summary>
    /// Takes a check result table like the checks view, but only as input, with HasResults set by
    /// the caller.
    /// </summary>
    public interface ISummaryResultsVco : IModelVco
    {
        string ElementName { set; }            
        bool HasResults { set;}
        DataSetChecksResults.tblCheckResultDataTable ChecksList { set; }
        void Close();
    }
    #endregion
    
    #region ISwayVco
    /// <summary>
    /// Only a data set goes in, and only a selection event comes out.
    /// </summary>
    public interface ISwayVco : IModelVco
    {
        DataSetSway Data { set; }
        event SelectedItemChangedHandler SelectedItemChange_Requested;
    }
    #endregion
}
