/*
 * View contract for support constraints on target items: six bool constraints, Dx to Rz, each
 * paired with a double K value and a write-only enable flag for that value. The presenter writes
 * Common strings for all twelve values and fills TargetList; the view raises one event per bool,
 * one value event per double, an overall Constraint_Changed, and the target-selection events.
 */
using System;
using BasicOperations;

namespace PassiveView.Utilities
{
	public interface ISupportUtilityVco : IModelVco
	{
		/// <summary>
		/// Twelve write-only strings, one per bool and per double below.
		/// </summary>
		string CommonConstraintDx { set; }
		string CommonConstraintDy { set; }
		string CommonConstraintDz { set; }
		string CommonConstraintRx { set; }
		string CommonConstraintRy { set; }
		string CommonConstraintRz { set; }
		string CommonConstraintKDx { set; }
		string CommonConstraintKDy { set; }
		string CommonConstraintKDz { set; }
		string CommonConstraintKRx { set; }
		string CommonConstraintKRy { set; }
		string CommonConstraintKRz { set; }

		bool ConstraintDx { get; set; }
		bool ConstraintDy { get; set; }
		bool ConstraintDz { get; set; }
		bool ConstraintRx { get; set; }
		bool ConstraintRy { get; set; }		
		bool ConstraintRz { get; set; }
		double ConstraintKDx { get; set; }
		double ConstraintKDy { get; set; }
		double ConstraintKDz { get; set; }
		double ConstraintKRx { get; set; }
		double ConstraintKRy { get; set; }
		double ConstraintKRz { get; set; }

		/// <summary>
		/// Write-only, so the presenter enables each K value input but cannot read its state.
		/// </summary>
		bool ConstraintKDx_Enabled { set; }
		bool ConstraintKDy_Enabled { set; }
		bool ConstraintKDz_Enabled { set; }
		bool ConstraintKRx_Enabled { set; }
		bool ConstraintKRy_Enabled { set; }
		bool ConstraintKRz_Enabled { set; }
		
		DataSetConnectorUtility.tblTargetItemDataTable TargetList {get;set;}

		/// <summary>
		/// Thirteen events in one declaration: Constraint_Changed, six for the bools and six value
		/// events for the doubles.
		/// </summary>
		event EventHandler Constraint_Changed, 
							Constraint_Dx_Changed, 
							Constraint_Dy_Changed, 
							Constraint_Dz_Changed,
							Constraint_Rx_Changed, 
							Constraint_Ry_Changed, 
							Constraint_Rz_Changed,
								Constraint_KDx_Val_Changed,
								Constraint_KDy_Val_Changed,
								Constraint_KDz_Val_Changed,
								Constraint_KRx_Val_Changed,
								Constraint_KRy_Val_Changed, 
								Constraint_KRz_Val_Changed;

		event SelectedItemChangedHandler SelectedItemChange_Requested;
		event CheckAllChangedHandler CheckAllChange_Requested;
		event CheckElementChangedHandler CheckElementChange_Requested;
		event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;		
	}
}
