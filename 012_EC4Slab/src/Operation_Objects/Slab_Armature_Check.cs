/*
 * Builds the reinforcement check for the active slab and turns its results into a per-section
 * table. The constructor captures the slab, its child counts and the document's section table.
 * Check_Armature calls run_Processor, which uses Collect_Input_Info to make one input record per
 * distinct section type used by the slab's regions. Each record joins that section's data from
 * get_Section_Info with the slab-wide data from get_Slab_Info. run_Processor writes the records
 * into a fresh Slab_Armature dataset and runs Processor_Slab_Armature on it, and
 * get_ResultsBySection turns the resulting rows into localized pass/fail text.
 */
using System;
using System.Collections;
using System.Data;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Section;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4.Tools.Tool_Slab_Armature;
using EC4.Tools.Tool_Slab_Armature.Objects_Tool_Slab_Armature;
using EC3.BaseTypes;
using Global_Classes;
using Global_Classes.Database_Access;

namespace EC4_Slab.Operation_Objects
{
	public class Slab_Armature_Check: Check_Orchestrator_Base
	{
		/// <summary>
		/// Taken from the document's active sub-root; the cast in the constructor throws
		/// InvalidCastException if that sub-root is not a Slab.
		/// </summary>
		private Slab p_activeSlab;
		/// <summary>
		/// These counts are read once in the constructor and serve as loop bounds later, so
		/// children added to or removed from the slab after construction are not reflected.
		/// </summary>
		private int p_noOfRegions;
		private int p_noOfSectionTypes;
		private int p_noOfLoadingCases;
		private int p_noOfSlabSupports;
		private int p_noOfTempSupports;
		/// <summary>
		/// Replaced with a new dataset on every run_Processor call, and again with the processor's
		/// copy when processing succeeds; Check_Armature reads its Output rows.
		/// </summary>
		private Slab_Armature p_data = new Slab_Armature();
		private int p_noOfSections;
		/// <summary>
		/// Live reference to the document's section table, keyed by section ID; get_Section_Info
		/// looks section types up here.
		/// </summary>
		private Hashtable p_sections;
		#region Costructor
		public Slab_Armature_Check(
			EC4SlabApp.EC4SlabApplication app
			) :base (app)
		{
			this.p_activeSlab = (Slab)app.Document.Construction.ActiveSubRoot;
			this.p_noOfRegions = p_activeSlab.SectionRegions.NumberOfChildren;
			this.p_noOfSectionTypes = app.Document.Construction.Sections.Count;
			this.p_noOfLoadingCases = this.p_activeSlab.LoadingCases.NumberOfChildren;
			this.p_noOfSlabSupports = this.p_activeSlab.Supports.NumberOfChildren;
			this.p_noOfTempSupports = this.p_activeSlab.TempSupports.NumberOfChildren;
			this.p_noOfSections = app.Document.Construction.Sections.Count;
			this.p_sections = app.Document.Construction.Sections;
		}
		#endregion
	
		#region Private Methods
		/// <summary>
		/// Builds the geometry and reinforcement figures for one section type; an ID with no entry
		/// in p_sections makes w_section null, so the first property access throws
		/// NullReferenceException.
		/// </summary>
		private  ArmatureCheckSectionInfo get_Section_Info(string SectionTypeID)
		{
			SectionType  w_section = (SectionType)p_sections[SectionTypeID];
			
			ArmatureCheckSectionInfo w_result = new ArmatureCheckSectionInfo();
			w_result.Section_ID = SectionTypeID;
			
			// Concrete height above the sheet; e.g. ConcreteHeight 140 and ISheet_H 60 give hc1 =
			// 80 and hc2 = 60.
			w_result.hc1 = w_section.ConcreteHeight - w_section.ISheet_H;
			w_result.hc2 = w_section.ISheet_H;
			
			// Each designation is resolved to an area through the database facade; the four
			// lookups are independent of the existence flags below.
			DatabaseFacade w_databaseFacade = new DatabaseFacade();
			double w_As1 = w_databaseFacade.GetReinforcementArea(((SectionType)p_sections[SectionTypeID]).ArmatureL1Designation);
			double w_As2 = w_databaseFacade.GetReinforcementArea(((SectionType)p_sections[SectionTypeID]).ArmatureL2Designation);
			double w_At1 = w_databaseFacade.GetReinforcementArea(((SectionType)p_sections[SectionTypeID]).ArmatureT1Designation);
			double w_At2 = w_databaseFacade.GetReinforcementArea(((SectionType)p_sections[SectionTypeID]).ArmatureT2Designation);
			
			// A layer counts as present only when both its position and its area are positive;
			// zero or negative in either marks it absent.
			if (w_section.Armature1Pos <= 0 || w_section.ArmatureAs1 <= 0)
			{
				w_result.s1_exists = false;
			}
			else
			{
				w_result.s1_exists = true;
			}
			if (w_section.Armature2Pos <= 0 || w_section.ArmatureAs2 <= 0)
			{
				w_result.s2_exists = false;
			}
			else
			{
				w_result.s2_exists = true;
			}
			if (w_section.ArmatureT1Pos <= 0 || w_section.ArmatureAt1 <= 0)
			{
				w_result.t1_exists = false;
			}
			else
			{
				w_result.t1_exists = true;
			}
			if (w_section.ArmatureT2Pos <= 0 || w_section.ArmatureAt2 <= 0)
			{
				w_result.t2_exists = false;
			}
			else
			{
				w_result.t2_exists = true;
			}
			
			// Database area divided by the section's area, e.g. 5.0 / 2.5 = 2.0; for an absent
			// layer with area 0 this double division yields Infinity or NaN rather than throwing.
			w_result.d_s_long_1 = w_As1 / w_section.ArmatureAs1;
			w_result.d_s_long_2 = w_As2 / w_section.ArmatureAs2;
			w_result.d_s_trans_1 = w_At1 / w_section.ArmatureAt1;
			w_result.d_s_trans_2 = w_At2 / w_section.ArmatureAt2;
			// Concrete area from hc1 times the summed sheet widths, e.g. 80 * (100 + 50) = 12000.
			w_result.A_c_1 = w_result.hc1 * (w_section.ISheet_bwe + w_section.ISheet_bwc);
			w_result.As_1= w_section.ArmatureAs1;
			w_result.As_2= w_section.ArmatureAs2;
			w_result.A_s_t_1= w_section.ArmatureAt1;
			w_result.A_s_t_2= w_section.ArmatureAt2;
			
			return w_result;
		}
		/// <summary>
		/// Describes one region by index; end_position is start plus length, e.g. X 2.0 and Length
		/// 3.5 give 2.0 to 5.5.
		/// </summary>
		private ArmatureCheckRegionInfo get_Region_Info(int RegionIndex)
		{
			SectionRegion w_region = (SectionRegion)p_activeSlab.SectionRegions[RegionIndex];
			
			ArmatureCheckRegionInfo w_result;
			w_result.Section_ID = w_region.Section_ID;
			w_result.Region_Index = RegionIndex;
			w_result.Region_Name = w_region.Name;
			w_result.start_position = w_region.Position.X;
			w_result.end_position = w_region.Position.X + w_region.Length;
				
			return w_result;
		}
		/// <summary>
		/// Slab-wide values that Collect_Input_Info copies unchanged into every section's record.
		/// </summary>
		private ArmatureCheckSlabInfo get_Slab_Info()
		{
			ArmatureCheckSlabInfo w_result;
			w_result.simply_supported_beam = this.IsSimplySupportedBeam();
			w_result.temp_supports_exist = this.TempSupportsExist();
			w_result.max_concentrated_load = this.get_Max_Non_Permanent_Consentrated();
			w_result.max_distributed_load = this.get_Max_Non_Permanent_Distributed();

			return w_result; 
		}
		/// <summary>
		/// Returns one InputInfo per distinct section type, in the order each is first met while
		/// walking the regions; with no regions it returns an empty array.
		/// </summary>
		private InputInfo[] Collect_Input_Info()
		{
			ArrayList w_sectionTypes = new ArrayList();
			int w_index;
			string w_sectionID;
			for(w_index = 0;w_index < this.p_noOfRegions;w_index++)
			{
				w_sectionID = ((SectionRegion)this.p_activeSlab.SectionRegions[w_index]).Section_ID;
				
				// ArrayList.Contains compares strings by value, so regions using A, B, A yield the
				// list [A, B] and two records.
				if (!w_sectionTypes.Contains(w_sectionID))
				{
					w_sectionTypes.Add(w_sectionID);
				}
			}
			InputInfo[] w_inputarray = new InputInfo[w_sectionTypes.Count];
			
			// Computed once before the loop because the loads and supports it reads are the same
			// for every section.
			ArmatureCheckSlabInfo w_slab_info = this.get_Slab_Info();
			for(int i = 0; i < w_sectionTypes.Count; i++)
			{
				ArmatureCheckSectionInfo w_section_info = this.get_Section_Info((string)w_sectionTypes[i]);
			
				InputInfo w_check_info;
				w_check_info.A_c_1 = w_section_info.A_c_1;
				w_check_info.A_s_t_1 = w_section_info.A_s_t_1;
				w_check_info.A_s_t_2 = w_section_info.A_s_t_2;
				w_check_info.As_1 = w_section_info.As_1;
				w_check_info.As_2 = w_section_info.As_2;
				w_check_info.d_s_long_1 = w_section_info.d_s_long_1;
				w_check_info.d_s_long_2 = w_section_info.d_s_long_2;
				w_check_info.d_s_trans_1 = w_section_info.d_s_trans_1;
				w_check_info.d_s_trans_2 = w_section_info.d_s_trans_2;
				w_check_info.SectionID = w_section_info.Section_ID;
				w_check_info.h_c1 = w_section_info.hc1;
				w_check_info.h_c2 = w_section_info.hc2;
				w_check_info.s1_exists = w_section_info.s1_exists;
				w_check_info.s2_exists = w_section_info.s2_exists;
				w_check_info.t1_exists = w_section_info.t1_exists;
				w_check_info.t2_exists = w_section_info.t2_exists;
				w_check_info.max_concentrated_load = w_slab_info.max_concentrated_load;
				w_check_info.max_distributed_load = w_slab_info.max_distributed_load;
				w_check_info.simply_supported_beam = w_slab_info.simply_supported_beam;
				w_check_info.Temp_Support = w_slab_info.temp_supports_exist;
				
				w_inputarray[i] = w_check_info;
			}
			return w_inputarray;
		}
		
		private bool TempSupportsExist()
		{
			bool exists = false;
			if(this.p_noOfTempSupports > 0)
			{
				exists = true;
			}
			return exists;
		}
		
		/// <summary>
		/// True only for exactly one region and exactly two supports where both supports have Rz
		/// false; any other count returns false without reading Supports.
		/// </summary>
		private bool IsSimplySupportedBeam()
		{
			bool w_simplysupported = false;
			if( this.p_noOfRegions == 1 && this.p_noOfSlabSupports == 2)
			{
				if (((Support)this.p_activeSlab.Supports[0]).Rz == false && ((Support)this.p_activeSlab.Supports[1]).Rz == false)
				{
					w_simplysupported = true;
				}
			}
			return w_simplysupported;
		}
		
		/// <summary>
		/// Largest absolute concentrated intensity across all loading cases; it starts at 0, so no
		/// loads give 0, and intensities of -12 and 8 give 12.
		/// </summary>
		private double get_Max_Non_Permanent_Consentrated()
		{
			double w_maxnonpermanetconsentrated = 0;
			LoadingCase w_LoadingCase;
			ConcentratedLoad w_concentrated;

			for (int i = 0;i < this.p_noOfLoadingCases;i++)
			{
				w_LoadingCase = (LoadingCase)this.p_activeSlab.LoadingCases[i];
				int w_noOfConcentrated = w_LoadingCase.Concentrated.NumberOfChildren;
				
				for(int j = 0; j < w_noOfConcentrated; j++)
				{
					w_concentrated = (ConcentratedLoad)w_LoadingCase.Concentrated[j];
					if (Math.Abs(w_concentrated.Intensity) > w_maxnonpermanetconsentrated)
					{
						w_maxnonpermanetconsentrated = Math.Abs(w_concentrated.Intensity);
					}
				}
			}
			return w_maxnonpermanetconsentrated;
		}
		
		/// <summary>
		/// Largest distributed-load height across all loading cases; each load contributes
		/// whichever of Height1 or Height2 has the greater magnitude (Height2 on a tie), e.g.
		/// heights 3 and 7 contribute 7.
		/// </summary>
		private double get_Max_Non_Permanent_Distributed()
		{
			
			double w_max_nonpermanent_distributed = 0;
			LoadingCase w_LoadingCase;
			DistributedLoad w_distributed;

			for (int i = 0;i < this.p_noOfLoadingCases;i++)
			{
				w_LoadingCase = (LoadingCase)this.p_activeSlab.LoadingCases[i];
					
				int w_noOfDistributed = w_LoadingCase.Distributed.NumberOfChildren;
				
				for(int j = 0; j < w_noOfDistributed; j++)
				{
					w_distributed = (DistributedLoad)w_LoadingCase.Distributed[j];
					double w_height = 0;
					if (Math.Abs(w_distributed.Height1) > Math.Abs(w_distributed.Height2))
					{
						w_height = w_distributed.Height1;
					}
					else
					{
						w_height = w_distributed.Height2;
					}
					
					// The running maximum starts at 0 and the chosen height is compared with its
					// sign, so the result is never below 0.
					if (w_height > w_max_nonpermanent_distributed)
					{
						w_max_nonpermanent_distributed = w_height;
					}
				}
			}
			return w_max_nonpermanent_distributed;
		}
		
		/// <summary>
		/// Runs the whole check: gathers inputs, sizes and fills a fresh dataset, runs the
		/// processor, and on failure records the exception in the Error table instead of
		/// rethrowing.
		/// </summary>
		private void run_Processor()
		{
			InputInfo[] w_infoarray = this.Collect_Input_Info();
		
			int w_count = w_infoarray.Length;
			this.p_data = new Slab_Armature();
		    
			// Adds one row to each of the five tables per missing Input row, so that index i
			// refers to the same section in Input, Output, Error, PrettyOutput and Messages; e.g.
			// a dataset with 0 rows and 3 sections runs the loop 3 times.
			if (this.p_data.Tables["Input"].Rows.Count < w_count)
			{
				for (int i = w_count - this.p_data.Tables["Input"].Rows.Count; i > 0; i--)
				{
					this.p_data.Tables["Input"].Rows.Add(this.p_data.Tables["Input"].NewRow());
					this.p_data.Tables["Output"].Rows.Add(this.p_data.Tables["Output"].NewRow());
					this.p_data.Tables["Error"].Rows.Add(this.p_data.Tables["Error"].NewRow());
					this.p_data.Tables["PrettyOutput"].Rows.Add(this.p_data.Tables["PrettyOutput"].NewRow());
					this.p_data.Tables["Messages"].Rows.Add(this.p_data.Tables["Messages"].NewRow());
					
				}
			}
			
			// Copies each record field by field into its matching typed Input row; the row order
			// follows the array order from Collect_Input_Info.
			for (int i = 0; i < w_count; i++)
			{
				this.p_data.Input[i].A_c_1 = w_infoarray[i].A_c_1;
				this.p_data.Input[i].A_s_t_1 = w_infoarray[i].A_s_t_1;
				this.p_data.Input[i].A_s_t_2 = w_infoarray[i].A_s_t_2;
				this.p_data.Input[i].As_1 = w_infoarray[i].As_1;
				this.p_data.Input[i].As_2 = w_infoarray[i].As_2;
				this.p_data.Input[i].d_s_long_1 = w_infoarray[i].d_s_long_1;
				this.p_data.Input[i].d_s_long_2 = w_infoarray[i].d_s_long_2;
				this.p_data.Input[i].d_s_trans_1 = w_infoarray[i].d_s_trans_1;
				this.p_data.Input[i].d_s_trans_2 = w_infoarray[i].d_s_trans_2;
				this.p_data.Input[i].SectionID = w_infoarray[i].SectionID;
				this.p_data.Input[i].h_c1 = w_infoarray[i].h_c1;
				this.p_data.Input[i].h_c2 = w_infoarray[i].h_c2;
				this.p_data.Input[i].max_concentrated_load = w_infoarray[i].max_concentrated_load;
				this.p_data.Input[i].max_distributed_load = w_infoarray[i].max_distributed_load;
				this.p_data.Input[i].simply_supported_beam = w_infoarray[i].simply_supported_beam;
				this.p_data.Input[i].Temp_Support = w_infoarray[i].Temp_Support;
				this.p_data.Input[i].s1_exists = w_infoarray[i].s1_exists;
				this.p_data.Input[i].s2_exists = w_infoarray[i].s2_exists;
				this.p_data.Input[i].t1_exists = w_infoarray[i].t1_exists;
				this.p_data.Input[i].t2_exists = w_infoarray[i].t2_exists;
			}
			
			// The processor is given p_data itself; on success p_data is replaced by a copy of the
			// processor's data, so later reads do not share its tables.
			Processor_Slab_Armature w_slab_Armature = new Processor_Slab_Armature(this.p_data);
		    
			
			try
			{
				w_slab_Armature.Process();
				this.p_data = (Slab_Armature)w_slab_Armature.GetData().Copy();
			}
			catch (Exception w_ex)
			{
				// Only the first Error row is written, whatever section failed; this needs at
				// least one row, which the padding above supplies when there is at least one
				// section.
				this.p_data.Tables["Error"].Rows[0]["flag"] = true;
				// When there is an inner exception, its message, base exception and stack trace
				// are stored instead of the outer one's.
				if (w_ex.InnerException != null)
				{
					
					this.p_data.Tables["Error"].Rows[0]["ExceptionMessage"] = w_ex.InnerException.Message;
					
					this.p_data.Tables["Error"].Rows[0]["BaseException"] = w_ex.InnerException.GetBaseException().ToString();
					
					this.p_data.Tables["Error"].Rows[0]["StackTrace"] = w_ex.InnerException.StackTrace;
				}
				else
				{
					
					this.p_data.Tables["Error"].Rows[0]["ExceptionMessage"] = w_ex.Message;
					
					this.p_data.Tables["Error"].Rows[0]["BaseException"] = w_ex.GetBaseException().ToString();
					
					this.p_data.Tables["Error"].Rows[0]["StackTrace"] = w_ex.StackTrace;
				}
				try
				{
					// Every Output cell is set to DBNull so no partial results remain after a
					// failure; the loops count down and index with i - 1 and j - 1.
					for (int i = this.p_data.Tables["Output"].Rows.Count; i > 0; i--)
					{
						for (int j = this.p_data.Tables["Output"].Columns.Count; j > 0; j--)
						{
							this.p_data.Tables["Output"].Rows[i - 1][j - 1] = System.DBNull.Value;
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Returns the regions that use the given section ID, in region order; string == compares
		/// by value, and no match gives an empty array.
		/// </summary>
		public ArmatureCheckRegionInfo[] get_SlabRegions(string Section_ID)
		{
			ArrayList w_result = new ArrayList();
			
			for (int i = 0;i < this.p_noOfRegions;i++)
			{
				if (((SectionRegion)this.p_activeSlab.SectionRegions[i]).Section_ID == Section_ID)
				{
					w_result.Add(this.get_Region_Info(i));
				}
			}
			return (ArmatureCheckRegionInfo[])w_result.ToArray(typeof(ArmatureCheckRegionInfo));
		}

		/// <summary>
		/// Runs the processor on every call, so each call recomputes from the current slab; it
		/// returns one ResultsInfo per Output row.
		/// </summary>
		public ArrayList Check_Armature()
		{
			this.run_Processor();
			// A struct with every field assigned before Add; each Add boxes a copy, so reusing
			// this variable across iterations does not change entries already added.
			ResultsInfo w_armature_result;
			ArrayList w_result = new ArrayList();
			
			int w_count = this.p_data.Output.Rows.Count;
			for(int i = 0; i < w_count; i++)
			{
				w_armature_result.As_req_1 = this.p_data.Output[i].As_req_1;
				w_armature_result.As_req_2 = this.p_data.Output[i].As_req_2;
				w_armature_result.As_t_req_1 = this.p_data.Output[i].As_t_req_1;
				w_armature_result.As_t_req_2 = this.p_data.Output[i].As_t_req_2;
				w_armature_result.As_t_req_3 = this.p_data.Output[i].As_t_req_3;
				w_armature_result.rho_s = this.p_data.Output[i].rho_s;
				w_armature_result.rho_s_min = this.p_data.Output[i].rho_s_min;
				w_armature_result.rho_s_t = this.p_data.Output[i].rho_s_t;
				w_armature_result.rho_s_t_min = this.p_data.Output[i].rho_s_t_min;
			
				w_armature_result.d_s_long_1_check_passed = this.p_data.Output[i].d_s_long_1_check_passed;
				w_armature_result.d_s_long_2_check_passed = this.p_data.Output[i].d_s_long_2_check_passed;
				w_armature_result.d_s_trans_1_check_passed = this.p_data.Output[i].d_s_trans_1_check_passed;
				w_armature_result.d_s_trans_2_check_passed = this.p_data.Output[i].d_s_trans_2_check_passed;
				w_armature_result.SectionID = this.p_data.Output[i].SectionID;
				w_armature_result.max_permissable_d_s = this.p_data.Output[i].max_permissable_d_s;
				w_armature_result.sufficient_long_armature = this.p_data.Output[i].sufficient_long_armature;
				w_armature_result.sufficient_trans_armature = this.p_data.Output[i].sufficient_trans_armature;
				w_armature_result.s1_exists = this.p_data.Output[i].s1_exists;
				w_armature_result.s2_exists = this.p_data.Output[i].s2_exists;
				w_armature_result.t1_exists = this.p_data.Output[i].t1_exists;	
				w_armature_result.t2_exists = this.p_data.Output[i].t2_exists;
				w_result.Add(w_armature_result);
			}
			return w_result;
		}
		
		/// <summary>
		/// Calls Check_Armature, so the processor runs again, and makes one text row per section
		/// result, with an overall Result column.
		/// </summary>
		public DataTable get_ResultsBySection()
		{
			string w_passed = "";

			string w_long_1_prefix = r_App.Document.Construction.Mediator.Resources.GetString("MSG_PREFIX_LONG_1");
			string w_long_2_prefix = r_App.Document.Construction.Mediator.Resources.GetString("MSG_PREFIX_LONG_2");
			string w_trans_1_prefix = r_App.Document.Construction.Mediator.Resources.GetString("MSG_PREFIX_TRANS_1");
			string w_trans_2_prefix = r_App.Document.Construction.Mediator.Resources.GetString("MSG_PREFIX_TRANS_2");
			string w_max_d_s_prefix = r_App.Document.Construction.Mediator.Resources.GetString("MSG_PREFIX_MAX_D_S");
			string w_min_rho_s_prefix = r_App.Document.Construction.Mediator.Resources.GetString("MSG_PREFIX_MIN_RHO_S");
			string w_min_rho_s_t_prefix = r_App.Document.Construction.Mediator.Resources.GetString("MSG_PREFIX_MIN_RHO_S_T");
			string w_sufficiency_long_prefix = r_App.Document.Construction.Mediator.Resources.GetString("MSG_PREFIX_SUF_LONG");
			string w_sufficiency_trans_prefix = r_App.Document.Construction.Mediator.Resources.GetString("MSG_PREFIX_SUF_TRANS");

			string w_in_small_char_string_d_s_check_success = r_App.Document.Construction.Mediator.Resources.GetString("MSG_RESULT_ROB_DIST_SUCCESS");
			string w_in_small_char_string_d_s_check_fail = r_App.Document.Construction.Mediator.Resources.GetString("MSG_RESULT_ROB_DIST_FAIL");
			string w_in_small_char_string_suff_check_passed = r_App.Document.Construction.Mediator.Resources.GetString("MSG_ARM_IS_SUF");
			string w_in_small_char_string_suff_check_failed = r_App.Document.Construction.Mediator.Resources.GetString("MSG_ARM_IS_NOT_SUF");
			// Longitudinal sufficiency uses the same resource keys as transverse sufficiency, so
			// both show the same passed and failed wording.
			string w_in_small_char_string_long_suff_check_passed = r_App.Document.Construction.Mediator.Resources.GetString("MSG_ARM_IS_SUF");
			string w_in_small_char_string_long_suff_check_failed = r_App.Document.Construction.Mediator.Resources.GetString("MSG_ARM_IS_NOT_SUF");
			string w_in_small_char_string_overall_check_success = r_App.Document.Construction.Mediator.Resources.GetString("MSG_CHECK_RESULT_SUCCESS");
			string w_in_small_char_string_overall_check_fail = r_App.Document.Construction.Mediator.Resources.GetString("MSG_CHECK_RESULT_FAIL");

			DataTable w_datatable = new DataTable("Results_by_section");
			w_datatable.Columns.Add("SectionName",typeof(string));
			w_datatable.Columns.Add("Result",typeof(string));
			w_datatable.Columns.Add("max_permissable_d_s",typeof(string));
			w_datatable.Columns.Add("d_s_long_1_result",typeof(string));
			w_datatable.Columns.Add("d_s_long_2_result",typeof(string));
			w_datatable.Columns.Add("d_s_trans_1_result",typeof(string));
			w_datatable.Columns.Add("d_s_trans_2_result",typeof(string));
			w_datatable.Columns.Add("rho_s_min",typeof(string));
			w_datatable.Columns.Add("long_armature_sufficiency",typeof(string));
			w_datatable.Columns.Add("rho_s_t_min",typeof(string));
			w_datatable.Columns.Add("trans_armature_sufficiency",typeof(string));
			
			ResultsInfo[] w_info = (ResultsInfo[])this.Check_Armature().ToArray(typeof(ResultsInfo));
			for(int i = 0; i < w_info.Length; i++)
			{
				// Each row starts as passed and switches to failed on the first failing check;
				// once failed it never switches back.
				w_passed =  w_in_small_char_string_overall_check_success;
				DataRow w_row = w_datatable.NewRow();
				w_row["SectionName"] = w_info[i].SectionID;
				// The permitted value is shown with its prefix and a fixed " mm" suffix; e.g. 12
				// becomes the prefix text followed by "12 mm".
				w_row["max_permissable_d_s"] = w_max_d_s_prefix + w_info[i].max_permissable_d_s.ToString() + " mm";
				w_row["rho_s_min"] = w_min_rho_s_prefix + w_info[i].rho_s_min.ToString();
				w_row["rho_s_t_min"] = w_min_rho_s_t_prefix + w_info[i].rho_s_t_min.ToString();
				
				// A layer's d_s check is shown and counts toward the overall result only when the
				// layer exists; an absent layer gets an empty cell and cannot fail the row.
				if(w_info[i].s1_exists == true)
				{
					if(w_info[i].d_s_long_1_check_passed == true)
					{
						w_row["d_s_long_1_result"] = w_long_1_prefix + w_in_small_char_string_d_s_check_success;
					}
					else
					{
						w_row["d_s_long_1_result"] = w_long_1_prefix + w_in_small_char_string_d_s_check_fail;
						w_passed = w_in_small_char_string_overall_check_fail;
					}
				}
				else
				{
					w_row["d_s_long_1_result"] = "";
				}

				// Same rule as the first longitudinal layer, applied to the second.
				if(w_info[i].s2_exists  == true)
				{
					if(w_info[i].d_s_long_2_check_passed == true)
					{
						w_row["d_s_long_2_result"] = w_long_2_prefix + w_in_small_char_string_d_s_check_success;
					}
					else
					{
						w_row["d_s_long_2_result"] = w_long_2_prefix + w_in_small_char_string_d_s_check_fail;
						w_passed = w_in_small_char_string_overall_check_fail;
					}
				}
				else
				{
					w_row["d_s_long_2_result"] = "";
				}

				// Same rule for the first transverse layer; e.g. s1 passing, s2 absent and t1
				// failing give success, empty and fail cells, and a failed Result.
				if(w_info[i].t1_exists == true)
				{
					if(w_info[i].d_s_trans_1_check_passed == true)
					{
						w_row["d_s_trans_1_result"] = w_trans_1_prefix + w_in_small_char_string_d_s_check_success;
					}
					else
					{
						w_row["d_s_trans_1_result"] = w_trans_1_prefix + w_in_small_char_string_d_s_check_fail;
						w_passed = w_in_small_char_string_overall_check_fail;
					}

				}
				else
				{
					w_row["d_s_trans_1_result"] = "";
				}

				// Same rule for the second transverse layer.
				if(w_info[i].t2_exists  == true)
				{
					if(w_info[i].d_s_trans_2_check_passed == true)
					{
						w_row["d_s_trans_2_result"] = w_trans_2_prefix + w_in_small_char_string_d_s_check_success;
					}
					else
					{
						w_row["d_s_trans_2_result"] = w_trans_2_prefix + w_in_small_char_string_d_s_check_fail;
						w_passed = w_in_small_char_string_overall_check_fail;
					}
				}
				else
				{
					w_row["d_s_trans_2_result"] = "";
				}

				// Both sufficiency checks apply whether or not any layer exists, so a false flag
				// always fails the row.
				if(w_info[i].sufficient_long_armature == true)
				{
					w_row["long_armature_sufficiency"] = w_sufficiency_long_prefix + w_in_small_char_string_long_suff_check_passed;
				}
				else
				{
					w_row["long_armature_sufficiency"] = w_sufficiency_long_prefix + w_in_small_char_string_long_suff_check_failed;
					w_passed = w_in_small_char_string_overall_check_fail;
				}

				if(w_info[i].sufficient_trans_armature == true)
				{
					w_row["trans_armature_sufficiency"] = w_sufficiency_trans_prefix + w_in_small_char_string_suff_check_passed;
				}
				else
				{
					w_row["trans_armature_sufficiency"] = w_sufficiency_trans_prefix + w_in_small_char_string_suff_check_failed;
					w_passed = w_in_small_char_string_overall_check_fail;
				}
				// Result holds the overall success text only if no check above set the failed
				// text.
				w_row["Result"] = w_passed;

				w_datatable.Rows.Add(w_row);
			}
			return w_datatable;
		}
		#endregion
	}
}
