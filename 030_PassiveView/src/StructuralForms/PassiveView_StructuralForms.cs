using System;
using System.Collections.Generic;


namespace PassiveView.StructuralForms
{
    //Declares IBracingVco
    #region IBracingVco

    public interface IBracingVco : IStructuralVco
    {
        //sets the list of sections
        IEnumerable<string> Section_list { set; }
        //sets the IDs of materials "id, Grade"
        IEnumerable<string> Material_list { set; }
        //invokes the event when selection of id or section change and inserts info ho that
        //user know if the selection is valid at the end
        string SectionDescription { set; }
        //get the id
        string ElementName { get; set; }
        //get the section
        string Material { get; set; }
        //get section
        string Section { get; set; }
        //get the angle
        double Angle { get; set; }

        //id has changed
        event EventHandler ElementName_Changed;
        //material has changed
        event EventHandler Material_Changed;
        //section has changed
        event EventHandler Section_Changed;
        //angle has changed
        event EventHandler Angle_Changed;
    }
    #endregion

    //Delcares IBaseVco
    #region IBaseVco
    public interface IBaseVco : IStructuralVco
    {
        //is the Id of the node like N10 and labels it
        string BaseName { get; set; }
        //is the material used for this base
        string Material { get; set; }
        //reinforcement material used for this base
        string ReinforcementsMaterial { get; set; }
        //soil material used for this base
        string SoilMaterial { get; set; }
        //sets the list of sections
        IEnumerable<string> Section_list { set; }
        //sets the IDs of materials "id, Grade"
        IEnumerable<string> Material_list { set; }
        //reinforcement material
        IEnumerable<string> Reinforcements_Material_list { set; }

        /// <summary>
        /// Soil materials to pick from.
        /// </summary>
        IEnumerable<string> Soil_Material_list { set; }

        //get the section
        string Section { get; set; }
                        
        //get the angle
        double Angle { get; set; }
        //get x1
        double X1 { get; set; }
        //get y1
        double Y1 { get; set; }
        //get z1
        double Z1 { get; set; }
        /// <summary>
        /// Changes come through Rsd_Changed like the other fields.
        /// </summary>
        double Rsd { get; set; }
        //get ry of pad
        double Rpdy { get; set; }
        //get rz of pad
        double Rpdz { get; set; }

        //get the restraint in free directions
        bool Dx { get; set; }
        //get the restraint in free directions
        bool Dy { get; set; }
        //get the restraint in free directions
        bool Dz { get; set; }
        //get the restraint in free directions
        bool Rx { get; set; }
        //get the restraint in free directions
        bool Ry { get; set; }
        //get the restraint in free directions
        bool Rz { get; set; }

        event EventHandler Dx_Changed;
        event EventHandler Dy_Changed;
        event EventHandler Dz_Changed;
        event EventHandler Rx_Changed;
        event EventHandler Ry_Changed;
        event EventHandler Rz_Changed;

        //base name changed
        event EventHandler BaseName_Changed;
        //material has changed
        event EventHandler Material_Changed;
        event EventHandler ReinforcementsMaterial_Changed;
        event EventHandler SoilMaterial_Changed;
        //section has changed
        event EventHandler Section_Changed;
        //angle has changed
        event EventHandler Angle_Changed;
        event EventHandler X1_Changed;
        event EventHandler Y1_Changed;
        event EventHandler Z1_Changed;
        event EventHandler Rsd_Changed;
        event EventHandler Rpdy_Changed;
        event EventHandler Rpdz_Changed;
        /// <summary>
        /// Asks the presenter to validate the whole base entry.
        /// </summary>
        event EventHandler CheckValidity_Requested;


        //New Kx, Ky, Kz, KRx, KRy, KRz values

        double KDx { get; set;}
        /// <summary>
        /// Spring stiffness per freedom; the _Enabled flags let the presenter lock each one.
        /// </summary>
        double KDy { get; set;}
        double KDz { get; set;}
        double KRx { get; set;}
        double KRy { get; set;}
        double KRz { get; set;}

        event EventHandler KDx_Changed;
        event EventHandler KDy_Changed;
        event EventHandler KDz_Changed;
        event EventHandler KRx_Changed;
        event EventHandler KRy_Changed;
        event EventHandler KRz_Changed;

        bool KDx_Enabled { set;}
        bool KDy_Enabled { set;}
        bool KDz_Enabled { set;}
        bool KRx_Enabled { set;}
        bool KRy_Enabled { set;}
        bool KRz_Enabled { set;}

    }
    #endregion  

    //Delcares IAddBracingVco
    #region IAddBracingVco
    public interface IAddBracingVco : IModelVco
    {
        //get the bracing type
        BasicEnums.BRACING_TYPE BracingType { get; set;}
        //get distance
        double Distance { get; set; }
        //diatance is enabled
        bool EnableDistance { set;}

        /// <summary>
        /// Distance is editable only when EnableDistance is set, which depends on the bracing type.
        /// </summary>
        event EventHandler Distance_Changed;
        event EventHandler BracingType_Changed;
    }
    #endregion



    #region Requests

    public delegate void ChangeLoadAtrributeHandler(object obj, ChangeLoadAttributeEventArgs args);
    public delegate void ChangeLoadingCaseTypeHandler(object obj, LoadTypeChangeEventArgs args);


    #endregion

}
