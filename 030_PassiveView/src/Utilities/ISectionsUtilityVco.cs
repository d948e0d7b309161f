/*
 * View contract for assigning a section and an angle to target items: the presenter fills the
 * section and element-type lists, the description and TargetList, and the view raises change and
 * target-selection events. The file also declares the two-value STDMD_ELEMENT_TYPE enum.
 */
using System;
using System.Collections.Generic;
using PassiveView.ApplicationManagement.Structural;
using BasicOperations;

namespace PassiveView.Utilities
{
    public interface ISectionsUtilityVco : IModelVco
   {
		string CommonSection { set; }
		string Section { get; set; }
		string ElementType { get; set; }
		string SectionDescription { set; }
		string CommonAngle { set; }
		double Angle { get; set; }
		bool Angle_Enabled { set; }
		IEnumerable<string> Section_list { set; }
		DataSetConnectorUtility.tblTargetItemDataTable TargetList { get; set; }
		IEnumerable<string> ElementTypes_list { set; }
		/// <summary>
		/// One declaration introduces five events.
		/// </summary>
		event EventHandler Section_Changed,ElementType_Changed,
										Selected_Section_Changed,
										Angle_Changed,Angle_Val_Changed;
		event SelectedItemChangedHandler SelectedItemChange_Requested;
		event CheckAllChangedHandler CheckAllChange_Requested;
		event CheckElementChangedHandler CheckElementChange_Requested;
		event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;
	}
   /// <summary>
   /// Used by IStdMD_SelectionVco.StdElementType.
   /// </summary>
   public enum STDMD_ELEMENT_TYPE { RUNABLE, NONRUNABLE}
}
