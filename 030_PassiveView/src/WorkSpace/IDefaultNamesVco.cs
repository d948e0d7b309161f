/*
 * View contract for thirteen default element names: each string property has a matching _Changed
 * event, and Restore_Requested is raised separately.
 */
using System;
namespace PassiveView.WorkSpace
{
	public interface IDefaultNamesVco: IModelVco
	{
		/// <summary>
		/// Get/set strings; nothing here limits their content or checks for empty or duplicate
		/// names.
		/// </summary>
		string CompositeBeamName { get; set; }
		string SteelBeamName { get; set; }
		string ConcreteBeamName { get; set; }
		string SteelColumnName { get; set; }
		string ConcreteColumnName { get; set; }
		string BracingName { get; set; }
		string CompositeSlabName { get; set; }
		string DeckName { get; set; }
		string SupportName { get; set; }
		string StripName { get; set; }
		string BaseName { get; set; }
		string WallName { get; set; }
		string GroundPartName { get; set; }
		
		event EventHandler CompositeBeamName_Changed;
		event EventHandler SteelBeamName_Changed;
		event EventHandler ConcreteBeamName_Changed;
		event EventHandler SteelColumnName_Changed;
		event EventHandler ConcreteColumnName_Changed;
		event EventHandler BracingName_Changed;
		event EventHandler CompositeSlabName_Changed;
		event EventHandler DeckName_Changed;
		event EventHandler SupportName_Changed;
		event EventHandler StripName_Changed;
		event EventHandler BaseName_Changed;
		event EventHandler WallName_Changed;
		event EventHandler GroundPartName_Changed;
		/// <summary>
		/// The only event not tied to a single name.
		/// </summary>
		event EventHandler Restore_Requested;
	}
}
