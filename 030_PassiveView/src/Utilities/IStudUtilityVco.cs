/*
 * View contract for stud connectors on target items: the presenter writes a tblStudDataTable and
 * display strings and reads ConnectorType, ConnectorNSer, ConnectorLongDist and
 * ConnectorTransDist, while the view raises events when connector data or the two distances change
 * and for target selection.
 */
using System;
using PassiveView.ApplicationManagement.Structural;
using BasicOperations;

namespace PassiveView.Utilities
{
	public interface IStudUtilityVco: IModelVco
	{
		string CommonConnectorType { set; }
		string CommonConnectorNSer { set; }
		string CommonConnectorLongDist { set; }
		string CommonConnectorTransDist { set; }
		string ConnectorType { get; set; }
		/// <summary>
		/// An int, unlike the two doubles after it.
		/// </summary>
		int ConnectorNSer { get; set; }		
		double ConnectorLongDist { get; set; }
		double ConnectorTransDist { get; set; }
		ConnectorComDataSet.tblStudDataTable ConnectorData { set; }
		DataSetConnectorUtility.tblTargetItemDataTable TargetList { get; set; }		
		event EventHandler ConnectorData_Changed;
		event SelectedItemChangedHandler SelectedItemChange_Requested;
		event EventHandler LongDist_Val_Changed, TransDist_Val_Changed;
		event CheckAllChangedHandler CheckAllChange_Requested;
		event CheckElementChangedHandler CheckElementChange_Requested;
		event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;
	}
}
