/*
 * View contract for picking target items by STDMD_ELEMENT_TYPE; the view raises Type_Changed and
 * selection events, and the presenter can only set the two enable flags.
 */
using System;
using BasicOperations;

namespace PassiveView.Utilities
{
	public interface IStdMD_SelectionVco : IModelVco
	{
		DataSetConnectorUtility.tblTargetItemDataTable TargetList {get;set;}
		STDMD_ELEMENT_TYPE StdElementType {get;set;}
		event EventHandler Type_Changed;
		event SelectedItemChangedHandler SelectedItemChange_Requested;
		event CheckAllChangedHandler CheckAllChange_Requested;
		event CheckElementChangedHandler CheckElementChange_Requested;
		event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;
		bool EnableChecking { set; }
		bool EnableShowSelChanges { set; }
	}
}
