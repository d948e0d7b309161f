/*
 * View contract taking a BeamsNeighboursDataSet, showing messages, exposing CannotClose, and
 * raising selection and validity-check requests.
 */
using System;

namespace PassiveView.Utilities
{
	public interface IReactionDeliverVco: IModelVco
	{
		bool CannotClose { get;set;}
		void ShowMessage(string msg);
		BeamsNeighboursDataSet DataSet {set;}
		event SelectedItemChangedHandler SelectedItemChange_Requested;
		event EventHandler CheckValidity_Requested;		
	}
}
