/*
 * View contract for extra slab loads G, Q and Sn and a slab type on target items; the presenter
 * writes display strings and the type list and reads the doubles, and the view raises a _Changed
 * and a _Val_Changed event per load, plus Type_Changed and the selection events.
 */
using System;
using System.Collections.Generic;

namespace PassiveView.Utilities
{
	public interface ISlabLoadsUtilityVco : IModelVco
	{
		IEnumerable<string> Slab_Types_list { set; }
		string CommonXtraG { set; }
		string CommonXtraQ { set; }
		string CommonXtraSn { set; }
		/// <summary>
		/// The three _Reg setters have no typed counterpart in this interface.
		/// </summary>
		string CommonXtraG_Reg { set; }
		string CommonXtraQ_Reg { set; }
		string CommonXtraSn_Reg { set; }
		string CommonType { set; }
		
		double XtraG {get;set;}
		double XtraQ {get;set;}
		double XtraSn {get;set;}
		string Type {get;set;}
		bool HasSnow { set; }
		DataSetConnectorUtility.tblTargetItemDataTable TargetList {get;set;}
		event EventHandler G_Changed;
		event EventHandler Q_Changed;
		event EventHandler Sn_Changed;
		event EventHandler Type_Changed;
		event EventHandler G_Val_Changed;
		event EventHandler Q_Val_Changed;
		event EventHandler Sn_Val_Changed;		
		
		event SelectedItemChangedHandler SelectedItemChange_Requested;
		event CheckAllChangedHandler CheckAllChange_Requested;
		event CheckElementChangedHandler CheckElementChange_Requested;
		event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;
	}
}
