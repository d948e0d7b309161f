/*
 * View contract that receives a DataSetCBRelations and raises requests to move items between list
 * and tree, select, set a parent, restore and end a batch.
 */
using System;

namespace PassiveView.Utilities
{
	public interface ICBRelationVco : IModelVco
	{		
		//	Data
		DataSetCBRelations DataSet { set;}		

		//	Events
		event ActionToItemHandler MoveToList_Requested;
		event ActionToItemHandler MoveToTree_Requested;
		event ActionToItemHandler SelectItem_Requested;
		event SetParentHandler SetParent_Requested;
		event EventHandler RestoreRequested;
		event EventHandler BatchFinished;

	}
}
