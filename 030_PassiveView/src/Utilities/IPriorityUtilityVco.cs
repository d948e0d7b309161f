/*
 * View contract for setting BeamType and ElementType on target items; the presenter fills
 * ElementTypes_list and TargetList, and the view raises change and target-selection events.
 */
using System;
using BasicOperations;
using System.Collections.Generic;

namespace PassiveView.Utilities
{
	public interface IPriorityUtilityVco : IModelVco
	{
		BasicEnums.BEAM_TYPE BeamType { get; set; }		
		string ElementType {get;set;}
		DataSetConnectorUtility.tblTargetItemDataTable TargetList {get;set;}		
		/// <summary>
		/// Write-only; the chosen entry comes back through ElementType.
		/// </summary>
		IEnumerable<string> ElementTypes_list {set;}
		event EventHandler Priority_Changed;
		event EventHandler ElementType_Changed;
		event SelectedItemChangedHandler SelectedItemChange_Requested;
		event CheckAllChangedHandler CheckAllChange_Requested;
		event CheckElementChangedHandler CheckElementChange_Requested;
		event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;
	}
}
