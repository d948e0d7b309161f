/*
 * View contract for Ky and Kz on target items: display strings and doubles, a K_Changed event,
 * per-value change events and the target-selection events.
 */
using System;
using BasicOperations;

namespace PassiveView.Utilities
{
	public interface IStripUtilityVco: IModelVco
	{
		/// <summary>
		/// Strings, while Ky and Kz below are doubles.
		/// </summary>
		string CommonKy {set;}
		string CommonKz {set;}
		
		double Ky { get; set; }
		double Kz { get; set; }

		event EventHandler Ky_Val_Changed,Kz_Val_Changed ;
		
		DataSetConnectorUtility.tblTargetItemDataTable TargetList { get; set; }		
		
		event EventHandler K_Changed;
		event SelectedItemChangedHandler SelectedItemChange_Requested;
		event CheckAllChangedHandler CheckAllChange_Requested;
		event CheckElementChangedHandler CheckElementChange_Requested;
		event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;		
	}
}
