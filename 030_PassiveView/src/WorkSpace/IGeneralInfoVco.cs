/*
 * Declares the contract for a form that edits general project data: naming, date, a set of partial
 * factors, site zone, building type and altitude, plus analysis option switches. Every readable
 * and writable property has a matching _Changed event. Through that event the form reports a user
 * edit, and the other side then reads the new value from the getter. Set-only members fill the
 * choice lists and toggle one control's enabled state, and they are never read back.
 * Implementations must raise Disposed so listeners can detach.
 */
using System;
using System.Collections.Generic;

namespace PassiveView.WorkSpace {
    public interface IGeneralInfoVco : IModelVco {
        string ProjectName { get; set; }
        string EngineeringName { get; set; }
        string ProjectDescription { get; set; }
        DateTime Date { get; set; }

        /// <summary>
        /// Plain doubles with no range enforced here; any validation of these factors has to happen
        /// in the code handling each _Changed event.
        /// </summary>
        double Gamma_m0 { get; set; }
        double Gamma_m1_buckling { get; set; }
        double Gamma_m1_class4 { get; set; }
        double Gamma_m2 { get; set; }
        double Gamma_mw { get; set; }
        double Gamma_c { get; set; }
        double Gamma_s { get; set; }
        double Gamma_v { get; set; }

        string Zone { get; set; }
        string BuildingType { get; set; }
        double Altitude { get; set; }

        // Analysis options
        bool Use_MassRot_CenterDiaphragm { get; set; }
        /// <summary>
        /// Each analysis option flag pairs a bool with its own change event, like the data fields
        /// above.
        /// </summary>
        event EventHandler Use_MassRot_CenterDiaphragm_Changed;

        bool Automatic_Eccentricities { get; set; }
        event EventHandler Automatic_Eccentricities_Changed;

        bool Elastic_Theory_Connectors_CB { get; set; }
        event EventHandler Elastic_Theory_Connectors_CB_Changed;

        bool Treat_PCB_As_SB { get; set; }
        event EventHandler Treat_PCB_As_SB_Changed;

        bool Treat_PCB_As_SB_QK { get; set; }
        /// <summary>
        /// Write-only, so only the consumer decides whether the QK option is editable, for example
        /// after Treat_PCB_As_SB_Changed.
        /// </summary>
        bool Treat_PCB_As_SB_QK_Enabled { set; }
        event EventHandler Treat_PCB_As_SB_QK_Changed;

        /// <summary>
        /// Supplies the choices for Zone and BuildingType; setting Zone to a value outside the
        /// supplied list is not prevented by this contract.
        /// </summary>
        IEnumerable<string> Zones_list { set; }
        IEnumerable<string> BuildingTypes_list { set; }

        event EventHandler Disposed;
        event EventHandler ProjectName_Changed;
        event EventHandler EngineeringName_Changed;
        event EventHandler ProjectDescription_Changed;
        event EventHandler Date_Changed;
        event EventHandler Gamma_m0_Changed;
        event EventHandler Gamma_m1_buckling_Changed;
        event EventHandler Gamma_m1_class4_Changed;
        event EventHandler Gamma_m2_Changed;
        event EventHandler Gamma_mw_Changed;
        event EventHandler Gamma_c_Changed;
        event EventHandler Gamma_s_Changed;
        event EventHandler Gamma_v_Changed;
        event EventHandler Zone_Changed;
        event EventHandler BuildingType_Changed;
        event EventHandler Altitude_Changed;
    }
}
