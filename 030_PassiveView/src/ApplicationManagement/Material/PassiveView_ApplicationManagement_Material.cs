/*
 * Declares the material views as an interface hierarchy. IMaterialVCO holds E, N, aT and ro,
 * IKnownMaterialVCO adds a grade chosen from a list, and the concrete, reinforcement and steel
 * views extend that with their own values. The soil view derives from IModelVco directly, so it
 * has no grade list and none of the base values. Most editable values are paired with an event of
 * their own name, which the implementing view raises to report a change.
 */
using System;
using System.Collections.Generic;


namespace PassiveView.ApplicationManagement.Material
{
    public interface IKnownMaterialVCO : IMaterialVCO
    {
        /// <summary>
        /// Set-only: the list of grades is pushed in, while the chosen grade is read back through
        /// grade.
        /// </summary>
        IEnumerable<string> grade_List {set;}
        string grade { get; set; }
        event EventHandler grade_Changed;
    }

    public interface IMaterialConcreteVCO : IKnownMaterialVCO
    {
        double vcCracked { get; set; }
        double vcElastic { get; set; }
        double aTl { get; set; }
        double ecu { get; set; }
        double ecy { get; set; }

        event EventHandler vcCracked_Changed;
        event EventHandler vcElastic_Changed;
        event EventHandler aTl_Changed;
        event EventHandler ecu_Changed;
        event EventHandler ecy_Changed;
    }

    public interface IMaterialReinforcementVCO : IKnownMaterialVCO
    {
        double esu { get; set; }
        event EventHandler esu_Changed;
    }

    public interface IMaterialSoilVCO : IModelVco
    {
        List<string> Soil_TypesList { set; }
        double TestVal { get; set; }
        string Title { set; }
        event EventHandler TestVal_Changed;
        string Soil_Type { get; set; }
        double maxStress { get; set; }
        double esoil { get; set; }
        double density { get; set; }
        double c { get; set; }
        double phi { get; set; }
        event EventHandler Soil_Type_Changed;
        event EventHandler maxStress_Changed;
        event EventHandler esoil_Changed;
        event EventHandler density_Changed;
        event EventHandler c_Changed;
        event EventHandler phi_Changed;
    }

    public interface IMaterialSteelVCO : IKnownMaterialVCO
    {
        double G { get; set; }
        event EventHandler RequestChange_G;
    }

    public interface IMaterialVCO : IModelVco
    {
        double E { get; set; }
        double N { get; set; }
        double aT { get; set; }
        double ro { get; set; }
        string Title { set; }
        event EventHandler E_Changed;
        event EventHandler N_Changed;
        event EventHandler aT_Changed;
        event EventHandler ro_Changed;
    }

}
