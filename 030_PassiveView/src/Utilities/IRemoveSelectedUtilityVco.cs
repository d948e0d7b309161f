/*
 * View contract for removing target items: the presenter fills TargetList and can only set
 * EnableEnvironment, and the view raises Removal_Requested and the target-selection events.
 */
using System;
using BasicOperations;

namespace PassiveView.Utilities
{
	public interface IRemoveSelectedUtilityVco: IModelVco
	{
		event EventHandler Removal_Requested;
		DataSetConnectorUtility.tblTargetItemDataTable TargetList {get;set;}		
		event SelectedItemChangedHandler SelectedItemChange_Requested;
		event CheckAllChangedHandler CheckAllChange_Requested;
		event CheckElementChangedHandler CheckElementChange_Requested;
		event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;
		bool EnableEnvironment { set; }
	}
}
