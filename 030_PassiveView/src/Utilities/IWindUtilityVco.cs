/*
 * View contract for wind loads Wx and Wy on target items: display strings, doubles, per-axis and
 * overall change events, value events and the target-selection events.
 */
using System;

namespace PassiveView.Utilities
{
	public interface IWindUtilityVco : IModelVco
	{
		/// <summary>
		/// Write-only text; Wx and Wy carry the numbers.
		/// </summary>
		string CommonWx { set; }
		string CommonWy { set; }
		
		
		double Wx {get;set;}
		double Wy {get;set;}
		DataSetConnectorUtility.tblTargetItemDataTable TargetList {get;set;}
		event EventHandler WindX_Changed;
		event EventHandler WindY_Changed;
		event EventHandler Wind_Changed;
		event EventHandler WindX_Val_Changed;
		event EventHandler WindY_Val_Changed;		
		
		event SelectedItemChangedHandler SelectedItemChange_Requested;
		event CheckAllChangedHandler CheckAllChange_Requested;
		event CheckElementChangedHandler CheckElementChange_Requested;
		event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;
	}
}
