/*
 * View contract for concrete design settings: the presenter fills nine choice lists, reads and
 * writes the selected strings, bools and doubles, and switches inputs on through _Enabled and
 * _Used flags; the view raises one _Changed event per editable property. Groups are prefixed SW,
 * SF, CDD and BE, and BE_k1 is kept apart with its own event and flag.
 */
using System;
using System.Collections.Generic;

namespace PassiveView.WorkSpace
{
	public interface IConcreteDesignDataVco : IModelVco
	{
		/// <summary>
		/// Nine write-only lists, each paired with a string property below.
		/// </summary>
		IList<string> SW_TransTypesList { set; }
		IList<string> SF_EnviromentTypesList { set; }
		IList<string> CDD_NormsList { set; }
		IList<string> CDD_SeismicZonesList { set; }
		IList<string> CDD_BuildingImportanceList { set; }
		IList<string> CDD_ModeStressDistributionList { set; }
		IList<string> CDD_ModeSoilFootingCheckList { set; }
		IList<string> CDD_ModeEAKCheckList { set; }
		IList<string> CDD_ModeCalculateRNdList { set; }
		
		string SW_TransType { get; set; }
		string SF_EnvironmentType { get; set; }
		string CDD_Norm { get; set; }
		string CDD_SeismicZone { get; set; }
		string CDD_BuildingImportance { get; set; }
		bool CDD_CalculateSoilWaterPressure { get; set; }
		string CDD_ModeStressDistribution { get; set; }
		string CDD_ModeSoilFootingCheck { get; set; }
		string CDD_ModeEAKCheck { get; set; }
		string CDD_ModeCalculateRNd { get; set; }
		bool CDD_FullOperation { get; set; }
		bool CDD_UseDiagramWithHardening { get; set; }
		/// <summary>
		/// Two doubles for the hardening diagram, each with a write-only _Used flag further down.
		/// </summary>
		double CDD_Hardening_k { get; set; }
		double CDD_Hardening_euk { get; set; }
		/// <summary>
		/// Four BE_Calc switches, each with a matching _Changed event.
		/// </summary>
		bool BE_Calc_Overbalance { get; set; }
		bool BE_Calc_Sliding { get; set; }
		bool BE_Calc_Soil { get; set; }
		bool BE_Calc_Design { get; set; }

		/// <summary>
		/// Write-only enable flags; the view cannot report whether an input is enabled.
		/// </summary>
		bool SoilCheckData_Enabled { set; }
		bool CDD_ModeStressDistribution_Enabled { set; }
		bool CDD_ModeCalculateRNd_Enabled { set; }
		
		/// <summary>
		/// Eighteen events, one for each get/set property above, in the same order.
		/// </summary>
		event EventHandler SW_TransType_Changed;
		event EventHandler SF_EnvironmentType_Changed;
		event EventHandler CDD_Norm_Changed;
		event EventHandler CDD_SeismicZone_Changed;
		event EventHandler CDD_BuildingImportance_Changed;
		event EventHandler CDD_CalculateSoilWaterPressure_Changed;
		event EventHandler CDD_ModeStressDistribution_Changed;
		event EventHandler CDD_ModeSoilFootingCheck_Changed;
		event EventHandler CDD_ModeEAKCheck_Changed;
		event EventHandler CDD_ModeCalculateRNd_Changed;
		event EventHandler CDD_FullOperation_Changed;
		event EventHandler CDD_UseDiagramWithHardening_Changed;
		event EventHandler CDD_Hardening_k_Changed;
		event EventHandler CDD_Hardening_euk_Changed;
		event EventHandler BE_Calc_Overbalance_Changed;
		event EventHandler BE_Calc_Sliding_Changed;
		event EventHandler BE_Calc_Soil_Changed;
		event EventHandler BE_Calc_Design_Changed;
		
		/// <summary>
		/// A second set of write-only flags: one more _Enabled flag and several _Used flags, which
		/// are separate from the _Enabled ones.
		/// </summary>
		bool CDD_UseDiagramWithHardening_Enabled { set; }
		bool CDD_Hardening_euk_Used { set; }
		bool CDD_Hardening_k_Used { set; }
		bool CDD_ModeCalculateRNd_Used { set; }
		bool CDD_ModeEAKCheck_Used { set; }
		bool CDD_CalculateSoilWaterPressure_Used { set; }

		bool SF_EnvironmentType_Used { set; }
		//	K1
		double BE_k1 { get; set; }
		event EventHandler BE_k1_Changed;
		bool BE_k1_Used { set; }


	}
}
