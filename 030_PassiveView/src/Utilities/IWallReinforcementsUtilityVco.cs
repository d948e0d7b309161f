/*
 * View contract for wall reinforcement on target items, in three groups (left column, right column
 * and web) plus the values A1 and A2. Each typed value has a Common_* display setter and a
 * _ChangeRequested event raised by the view. Presence of each reinforcement part is a bool, shown
 * through a three-valued HAS_3STATE setter. The presenter also fills the connector type and
 * diameter lists and can pass messages to the view, and the view asks for a validity check.
 */
using System;
using System.Collections.Generic;
using BasicOperations;

namespace PassiveView.Utilities
{
    public interface IWallReinforcementsUtilityVco : IModelVco
    {
        /// <summary>
        /// Target list and the four selection events shared by the other utility views.
        /// </summary>
        DataSetConnectorUtility.tblTargetItemDataTable TargetList { get; set; }
        event SelectedItemChangedHandler SelectedItemChange_Requested;
		event CheckAllChangedHandler CheckAllChange_Requested;
		event CheckElementChangedHandler CheckElementChange_Requested;
		event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;
		
		//	Data
		IList<string> ConnectorTypes_list { set; }
		IList<string> ReinforcementDiameters_list { set; }
		
		/// <summary>
		/// Display setters are all write-only and take text or HAS_3STATE, never numbers, even
		/// where the typed value is a double or int.
		/// </summary>
		string Common_A1 { set; }
		string Common_A2 { set; }
		/// <summary>
		/// Three states where the typed Has_* values below are plain bools, so the display can show
		/// HAS, HASNOT or UNDEF.
		/// </summary>
		HAS_3STATE Common_Has_left_column_long_reinf { set; }
		HAS_3STATE Common_Has_left_column_trans_reinforcement_connectors { set; }
		HAS_3STATE Common_Has_left_column_trans_reinforcement_diagonal { set; }
		HAS_3STATE Common_Has_right_column_long_reinf { set; }
		HAS_3STATE Common_Has_right_column_trans_reinforcement_connectors { set; }
		HAS_3STATE Common_Has_right_column_trans_reinforcement_diagonal { set; }
		HAS_3STATE Common_Has_web_trans_reinforcement { set; }
		HAS_3STATE Common_Has_web_long_reinforcement { set; }
		/// <summary>
		/// Eleven left-column display strings, mirrored by eleven right-column ones and nine for
		/// the web.
		/// </summary>
		string Common_Left_column_reinf_long_designation { set; }
		string Common_Left_cCommon_olumn_reinf_long_dx1 { set; }
		string Common_Left_column_reinf_long_dx2 { set; }
		string Common_Left_column_reinf_long_dy { set; }
		string Common_Left_column_reinf_long_nx { set; }
		string Common_Left_column_reinf_long_ny { set; }
		string Common_Left_column_trans_connector_count { set; }
		string Common_Left_column_trans_connector_dy { set; }
		string Common_Left_column_trans_connector_diameter { set; }
		string Common_Left_column_trans_connector_type { set; }
		string Common_Left_column_trans_diagonal_As { set; }
		string Common_Right_column_reinf_long_designation { set; }
		string Common_Right_column_reinf_long_dx1 { set; }
		string Common_Right_column_reinf_long_dx2 { set; }
		string Common_Right_column_reinf_long_dy { set; }
		string Common_Right_column_reinf_long_nx { set; }
		string Common_Right_column_reinf_long_ny { set; }
		string Common_Right_column_trans_connector_count { set; }
		string Common_Right_column_trans_connector_dy { set; }
		string Common_Right_column_trans_connector_diameter { set; }
		string Common_Right_column_trans_connector_type { set; }
		string Common_Right_column_trans_diagonal_As { set; }		
		/// <summary>
		/// The web group has nx but no ny, plus a transverse count, designation and two dy values.
		/// </summary>
		string Common_Web_reinf_long_designation { set; }
		string Common_Web_reinf_long_dx1 { set; }
		string Common_Web_reinf_long_dx2 { set; }
		string Common_Web_reinf_long_dy { set; }
		string Common_Web_reinf_long_nx { set; }
		string Common_Web_reinf_trans_count { set; }
		string Common_Web_reinf_trans_designation { set; }
		string Common_Web_reinf_trans_dy1 { set; }
		string Common_Web_reinf_trans_dy2 { set; }
		/// <summary>
		/// Typed values start here; each has one display setter above and one change-request event
		/// below.
		/// </summary>
		double A1 { get; set; }
		double A2 { get; set; }
		/// <summary>
		/// Eight presence flags, one per reinforcement part, matching the eight HAS_3STATE setters.
		/// </summary>
		bool Has_left_column_long_reinf { get; set; }
		bool Has_left_column_trans_reinforcement_connectors { get; set; }
		bool Has_left_column_trans_reinforcement_diagonal { get; set; }
		bool Has_right_column_long_reinf { get; set; }
		bool Has_right_column_trans_reinforcement_connectors { get; set; }
		bool Has_right_column_trans_reinforcement_diagonal { get; set; }
		bool Has_web_trans_reinforcement { get; set; }
		bool Has_web_long_reinforcement { get; set; }
		/// <summary>
		/// Left column: designation and connector type are strings, nx, ny and connector count are
		/// ints, the rest are doubles.
		/// </summary>
		string Left_column_reinf_long_designation { get; set; }
		double Left_column_reinf_long_dx1 { get; set; }
		double Left_column_reinf_long_dx2 { get; set; }
		double Left_column_reinf_long_dy { get; set; }
		int Left_column_reinf_long_nx { get; set; }
		int Left_column_reinf_long_ny { get; set; }
		int Left_column_trans_connector_count { get; set; }
		double Left_column_trans_connector_dy { get; set; }
		double Left_column_trans_connector_diameter { get; set; }
		string Left_column_trans_connector_type { get; set; }
		double Left_column_trans_diagonal_As { get; set; }
		/// <summary>
		/// Right column uses the same eleven members and types as the left.
		/// </summary>
		string Right_column_reinf_long_designation { get; set; }
		double Right_column_reinf_long_dx1 { get; set; }
		double Right_column_reinf_long_dx2 { get; set; }
		double Right_column_reinf_long_dy { get; set; }
		int Right_column_reinf_long_nx { get; set; }
		int Right_column_reinf_long_ny { get; set; }
		int Right_column_trans_connector_count { get; set; }
		double Right_column_trans_connector_dy { get; set; }
		double Right_column_trans_connector_diameter { get; set; }
		string Right_column_trans_connector_type { get; set; }
		double Right_column_trans_diagonal_As { get; set; }
		/// <summary>
		/// Web: two strings, two ints and five doubles.
		/// </summary>
		string Web_reinf_long_designation { get; set; }
		double Web_reinf_long_dx1 { get; set; }
		double Web_reinf_long_dx2 { get; set; }
		double Web_reinf_long_dy { get; set; }
		int Web_reinf_long_nx { get; set; }
		int Web_reinf_trans_count { get; set; }
		string Web_reinf_trans_designation { get; set; }
		double Web_reinf_trans_dy1 { get; set; }
		double Web_reinf_trans_dy2 { get; set; }

		//	Events
		event EventHandler Has_web_trans_reinforcement_ChangeRequested,
						Has_web_long_reinforcement_ChangeRequested,
						Has_left_column_long_reinf_ChangeRequested,
						Has_left_column_trans_reinforcement_connectors_ChangeRequested,
						Has_left_column_trans_reinforcement_diagonal_ChangeRequested,
						Has_right_column_long_reinf_ChangeRequested,
						Has_right_column_trans_reinforcement_connectors_ChangeRequested,
						Has_right_column_trans_reinforcement_diagonal_ChangeRequested;
		/// <summary>
		/// Thirty-one value-change requests in one declaration: eleven left, eleven right, nine
		/// web.
		/// </summary>
		event EventHandler Left_column_reinf_long_designation_ChangeRequested,
						Left_column_reinf_long_dx1_ChangeRequested,
						Left_column_reinf_long_dx2_ChangeRequested,
						Left_column_reinf_long_dy_ChangeRequested,
						Left_column_reinf_long_nx_ChangeRequested,
						Left_column_reinf_long_ny_ChangeRequested,
						Left_column_trans_connector_count_ChangeRequested,
						Left_column_trans_connector_dy_ChangeRequested,
						Left_column_trans_connector_diameter_ChangeRequested,
						Left_column_trans_connector_type_ChangeRequested,
						Left_column_trans_diagonal_As_ChangeRequested,
						Right_column_reinf_long_designation_ChangeRequested,
						Right_column_reinf_long_dx1_ChangeRequested,
						Right_column_reinf_long_dx2_ChangeRequested,
						Right_column_reinf_long_dy_ChangeRequested,
						Right_column_reinf_long_nx_ChangeRequested,
						Right_column_reinf_long_ny_ChangeRequested,
						Right_column_trans_connector_count_ChangeRequested,
						Right_column_trans_connector_dy_ChangeRequested,
						Right_column_trans_connector_diameter_ChangeRequested,
						Right_column_trans_connector_type_ChangeRequested,
						Right_column_trans_diagonal_As_ChangeRequested,
						Web_reinf_long_designation_ChangeRequested,
						Web_reinf_long_dx1_ChangeRequested,
						Web_reinf_long_dx2_ChangeRequested,
						Web_reinf_long_dy_ChangeRequested,
						Web_reinf_long_nx_ChangeRequested,
						Web_reinf_trans_count_ChangeRequested,
						Web_reinf_trans_designation_ChangeRequested,
						Web_reinf_trans_dy1_ChangeRequested,
						Web_reinf_trans_dy2_ChangeRequested;
		/// <summary>
		/// A1 and A2 get separate declarations but follow the same pattern.
		/// </summary>
		event EventHandler A1_ChangeRequested;
		event EventHandler A2_ChangeRequested;
		/// <summary>
		/// Raised by the view; SendMessage lets the holder of this interface pass a Message to the
		/// view.
		/// </summary>
		event EventHandler ValidityCheck_Requested;
		void SendMessage ( Message message);
    }
}
