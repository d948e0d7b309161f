/*
 * View contract for three SWAY flags on target items: the presenter writes text through the Common
 * setters, allows or blocks a change of each flag and reads the flags, while the view raises one
 * change request per flag and the target-selection events.
 */
using System;
using BasicOperations;

namespace PassiveView.Utilities
{
	public interface ISWAYUtilityVco : IModelVco
	{
		string CommonSWAY_XY {set;} 
		string CommonSWAY_XZ { set; }
		string CommonSWAY_LTB { set; }
		
		bool SWAY_XY { get; }
		bool SWAY_XZ { get; }		
		bool SWAY_LTB { get; }

		bool SWAY_XY_Allow_Change { set; }
		bool SWAY_XZ_Allow_Change { set; }
		bool SWAY_LTB_Allow_Change { set; }

		event EventHandler SWAY_XY_Request_Change, SWAY_XZ_Request_Change, SWAY_LTB_Request_Change;

		/// <summary>
		/// Unlike the other utility views, the target table here is tblTargetItem_XDataTable.
		/// </summary>
		DataSetConnectorUtility.tblTargetItem_XDataTable TargetList { get; set; }
		event SelectedItemChangedHandler SelectedItemChange_Requested;
		event CheckAllChangedHandler CheckAllChange_Requested;
		event CheckElementChangedHandler CheckElementChange_Requested;
		event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;		
	}
}
