/*
 * View contract for applying bracing to target items: the presenter fills TargetList and exchanges
 * Height, Distance and BracingType, and the view raises events for value changes, for adding
 * bracing and for target selection.
 */
using System;
using BasicOperations;

namespace PassiveView.Utilities
{
	public interface IBracingApplicationUtilityVco: IModelVco
	{
        DataSetConnectorUtility.tblTargetItemDataTable TargetList { get; set; }
		event EventHandler AddBracing_Requested;
		event SelectedItemChangedHandler SelectedItemChange_Requested;
		event CheckAllChangedHandler CheckAllChange_Requested;
		event CheckElementChangedHandler CheckElementChange_Requested;
		event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;
		double Height {get;set;}
		double Distance {get;set;}
		BasicEnums.BRACING_TYPE BracingType {get;set;}
		/// <summary>
		/// Write-only: the presenter toggles the distance input but cannot read its state back.
		/// </summary>
		bool EnableDistance{set;}
		event EventHandler Distance_Changed, BracingType_Changed;
		event EventHandler Height_Changed;
		bool EnableEnvironment { set; }
	}
}
