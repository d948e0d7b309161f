/*
 * View contract for fire protection data: the presenter writes the protection database and type
 * list and exchanges the description, type, four values, time and two check flags, and the view
 * raises a change event per value plus requests to select from the database.
 */
using System;
using System.Collections.Generic;

namespace PassiveView.WorkSpace
{
	public interface IFireDataVco: IModelVco
	{
		FireDataSet.tblFireProtectionDBDataTable DB {set;}
		IList<string> ProtectionTypesList { set; }
		string Description {get;set;}
		string ProtectionType {get;set;}
		double Lp {get;set;}
		double Dp {get;set;}
		double Cp {get;set;}
		double Pp {get;set;}
		double Time {get;set;}
		bool DataEnabled { set; }	
		bool CheckSlabs { get; set; }
		bool CheckBeams { get; set; }
		
		event EventHandler Description_Changed;
		event EventHandler ProtectionType_Changed;
		event EventHandler Lp_Changed;
		event EventHandler Dp_Changed;
		event EventHandler Cp_Changed;
		event EventHandler Pp_Changed;
		event EventHandler Time_Changed;
		event SelectFromDBHandler SelectFromDB_Requested;
		event EventHandler CheckSlabs_Changed;
		event EventHandler CheckBeams_Changed;
		/// <summary>
		/// Declared by the interface, so each implementer must expose a Disposed event.
		/// </summary>
		event EventHandler Disposed;

	}
}
