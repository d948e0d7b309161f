/*
 * View contract for editing Lx, Ly and MassRot on target items, with value change events and the
 * usual target-selection events.
 */
using System;
using BasicOperations;

namespace PassiveView.Utilities
{
	public interface IEccentricitiesUtilityVco : IModelVco
	{
		/// <summary>
		/// Write-only strings, unlike the double values below, so the view can be shown text rather
		/// than only a number.
		/// </summary>
		string CommonLx {set;}
		string CommonLy {set;}
		string CommonMassRot {set;}		
		
		double Lx { get; set; }
		double Ly { get; set; }
		double MassRot { get; set; }

		event EventHandler Lx_Val_Changed,Ly_Val_Changed,MassRot_Val_Changed ;
		
		DataSetConnectorUtility.tblTargetItemDataTable TargetList { get; set; }		
		
		event EventHandler Eccentricities_Changed;
		event EventHandler MassRot_Changed;
		event SelectedItemChangedHandler SelectedItemChange_Requested;
		event CheckAllChangedHandler CheckAllChange_Requested;
		event CheckElementChangedHandler CheckElementChange_Requested;
		event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;		
	}
}
