/*
 * Runs the slab armature check and turns its per-section results into display data: localized
 * message strings and numbers held in parallel arrays, a detailed DataTable, a summary DataTable
 * with one row per section, and a grid of section IDs with their overall result. PopulateControls
 * must run once before Calculate, because Calculate writes rows into columns that only
 * PopulateControls creates. Calculate fetches the results from Slab_Armature_Check, fills the
 * arrays by position and copies them into both tables. It then requests the slab regions of all
 * checked sections and redraws the grid.
 */
using System;
using System.Data;
using System.Collections;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Operation_Objects;
using EC4.BaseTypes;
using Global_Classes;

namespace EC4_Slab_UI.Views.Adapters
{
	/// <summary>
	/// Summary description for Adapter.
	/// </summary>
	public class Armature_Check_Adapter:Check_Data_Adapter_Base
	{


		/// <summary>
		/// Created once in the constructor and reused by every Calculate call and every region
		/// query.
		/// </summary>
		protected Slab_Armature_Check m_Sections_Armature_Check;
		protected ArrayList m_ArmatureResults;
		protected DataTable m_SectionArmatureResultsList;
		protected DataTable m_InDepthResults;
		/// <summary>
		/// All arrays from here on are parallel: index i in each one describes the i-th entry
		/// returned by Check_Armature. Each array is replaced by a new one on every Calculate call.
		/// </summary>
		protected string[] m_SectionID;
		protected string[] m_d_s_long_1_check_result;
		protected string[] m_d_s_long_2_check_result;
		protected string[] m_d_s_trans_1_check_result;
		protected string[] m_d_s_trans_2_check_result;
		protected double[] m_max_permissable_d_s;
		protected string[] m_sufficient_trans_armature;
		protected string[] m_sufficient_long_armature;
		protected double[] m_rho_s_min;
		protected double[] m_rho_s_t_min;
		protected string[] m_check;

		/// <summary>
		/// These properties return the stored instances themselves. The arrays are null until
		/// Calculate first runs, and each run swaps in new arrays, so a reference taken earlier
		/// keeps the old values. The two tables stay the same objects and are refilled.
		/// </summary>
		public DataTable SectionArmatureResultsList{get{return m_SectionArmatureResultsList;}}
		public DataTable InDepthResults{get{return (m_InDepthResults);}}
		public string[] SectionID{get{return (m_SectionID);}}
		public string[] d_s_long_1_check_result{get{return (m_d_s_long_1_check_result);}}
		public string[] d_s_long_2_check_result{get{return (m_d_s_long_2_check_result);}}
		public string[] d_s_trans_1_check_result{get{return (m_d_s_trans_1_check_result);}}
		public string[] d_s_trans_2_check_result{get{return (m_d_s_trans_2_check_result);}}
		public double[] max_permissable_d_s{get{return (m_max_permissable_d_s);}}
		public string[] sufficient_trans_armature{get{return (m_sufficient_trans_armature);}}
		public string[] sufficient_long_armature{get{return (m_sufficient_long_armature);}}
		public double[] rho_s_min{get{return (m_rho_s_min);}}
		public double[] rho_s_t_min{get{return (m_rho_s_t_min);}}
		public string[] check{get{return (m_check);}}


		/// <summary>
		/// Both tables start without columns, and PopulateControls adds them.
		/// </summary>
		public Armature_Check_Adapter(EC4SlabApplication SlabApp):base(SlabApp)
		{
			m_SectionArmatureResultsList=new DataTable();
			m_InDepthResults=new DataTable();
			m_ArmatureResults=new ArrayList();
            
			m_Sections_Armature_Check = new Slab_Armature_Check(r_SlabApp);
		}

		public void Calculate()
		{
			// Both the detail and the summary table are cleared, so every call replaces the
			// previous rows.
			m_InDepthResults.Clear();
			m_SectionArmatureResultsList.Clear();
			// Each element is later cast to ResultsInfo, so the returned list must hold only that
			// type.
			m_ArmatureResults=m_Sections_Armature_Check.Check_Armature();		

			m_SectionID=new string[m_ArmatureResults.Count];
			m_d_s_long_1_check_result=new string[m_ArmatureResults.Count];
			m_d_s_long_2_check_result=new string[m_ArmatureResults.Count];
			m_d_s_trans_1_check_result=new string[m_ArmatureResults.Count];
			m_d_s_trans_2_check_result=new string[m_ArmatureResults.Count];
			m_max_permissable_d_s=new double[m_ArmatureResults.Count];
			m_sufficient_trans_armature=new string[m_ArmatureResults.Count];
			m_sufficient_long_armature=new string[m_ArmatureResults.Count];
			m_rho_s_min=new double[m_ArmatureResults.Count];
			m_rho_s_t_min=new double[m_ArmatureResults.Count];
			m_check=new string[m_ArmatureResults.Count];
            
			for(int i=0; i<m_ArmatureResults.Count; i++)
			{

				string m_check_result_succ=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_CHECK_RESULT_SUCCESS");
				string m_check_result_fail=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_CHECK_RESULT_FAIL");
				// The per-section verdict starts as the success message. Any failing test below
				// switches it to the fail message, and nothing switches it back.
				string m_global_check_result=m_check_result_succ;

				SectionID[i]=((ResultsInfo)m_ArmatureResults[i]).SectionID;

				// A bar layer that does not exist gets an empty string and does not affect the
				// verdict; only existing layers are judged on their spacing check. The same
				// pattern repeats for the second longitudinal layer and both transverse layers.
				// Example: s1 passes, s2 is absent, t1 fails, t2 passes and both armature amounts
				// are sufficient. The result is long_1 with the success text, long_2 empty,
				// trans_1 with the fail text and check[i] set to fail.
				if (((ResultsInfo)m_ArmatureResults[i]).s1_exists)
				{
					if (((ResultsInfo)m_ArmatureResults[i]).d_s_long_1_check_passed)
					{
						m_d_s_long_1_check_result[i]=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_RESULT_ROB_DIST_SUCCESS");
					}
					else
					{
						m_d_s_long_1_check_result[i]=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_RESULT_ROB_DIST_FAIL");
						m_global_check_result=m_check_result_fail;
					}
				}
				else
				{
					m_d_s_long_1_check_result[i]="";
				}
                
				if (((ResultsInfo)m_ArmatureResults[i]).s2_exists)
				{
					if (((ResultsInfo)m_ArmatureResults[i]).d_s_long_2_check_passed)
					{
						m_d_s_long_2_check_result[i]=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_RESULT_ROB_DIST_SUCCESS");
					}
					else
					{
						m_d_s_long_2_check_result[i]=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_RESULT_ROB_DIST_FAIL");
						m_global_check_result=m_check_result_fail;
					}
				}
				else
				{
					m_d_s_long_2_check_result[i]="";
				}

				if (((ResultsInfo)m_ArmatureResults[i]).t1_exists)
				{
					if (((ResultsInfo)m_ArmatureResults[i]).d_s_trans_1_check_passed)
					{
						m_d_s_trans_1_check_result[i]=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_RESULT_ROB_DIST_SUCCESS");
					}
					else
					{
						m_d_s_trans_1_check_result[i]=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_RESULT_ROB_DIST_FAIL");
						m_global_check_result=m_check_result_fail;
					}
				}
				else
				{
					m_d_s_trans_1_check_result[i]="";
				}

				if (((ResultsInfo)m_ArmatureResults[i]).t2_exists)
				{
					if (((ResultsInfo)m_ArmatureResults[i]).d_s_trans_2_check_passed)
					{
						m_d_s_trans_2_check_result[i]=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_RESULT_ROB_DIST_SUCCESS");
					}
					else
					{
						m_d_s_trans_2_check_result[i]=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_RESULT_ROB_DIST_FAIL");
						m_global_check_result=m_check_result_fail;
					}
				}
				else
				{
					m_d_s_trans_2_check_result[i]="";
				}

				m_max_permissable_d_s[i]=((ResultsInfo)m_ArmatureResults[i]).max_permissable_d_s;

				m_rho_s_min[i]=((ResultsInfo)m_ArmatureResults[i]).rho_s_min;
				m_rho_s_t_min[i]=((ResultsInfo)m_ArmatureResults[i]).rho_s_t_min;
                
				// Longitudinal and transverse sufficiency are judged for every section, whichever
				// layers exist.
				if (((ResultsInfo)m_ArmatureResults[i]).sufficient_long_armature)
				{
					m_sufficient_long_armature[i]=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_ARM_IS_SUF");
				}
				else
				{
					m_sufficient_long_armature[i]=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_ARM_IS_NOT_SUF");
					m_global_check_result=m_check_result_fail;
				}	

				if (((ResultsInfo)m_ArmatureResults[i]).sufficient_trans_armature)
				{
					m_sufficient_trans_armature[i]=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_ARM_IS_SUF");
				}
				else
				{
					m_sufficient_trans_armature[i]=r_SlabApp.Document.Construction.Mediator.Resources.GetString("MSG_ARM_IS_NOT_SUF");
					m_global_check_result=m_check_result_fail;
				}	

				m_check[i]=m_global_check_result;        
                
			}


			// Needs the columns added by PopulateControls, because assigning to an unknown column
			// name throws. Rows follow the order of the results.
			for(int i=0; i<SectionID.Length; i++)
			{
				DataRow row=m_InDepthResults.NewRow();
				row["section_ID"]=m_SectionID[i];
				row["long_1"]=m_d_s_long_1_check_result[i];
				row["long_2"]=m_d_s_long_2_check_result[i];
				row["trans_1"]=m_d_s_trans_1_check_result[i];
				row["trans_2"]=m_d_s_trans_2_check_result[i];
				row["max_d_s"]=m_max_permissable_d_s[i];
				row["rho_s_min"]=m_rho_s_min[i];
				row["rho_s_t_min"]=m_rho_s_t_min[i];
				row["suf_long"]=m_sufficient_long_armature[i];
				row["suf_trans"]=m_sufficient_trans_armature[i];		
				m_InDepthResults.Rows.Add(row);
			}

			// The summary table holds one row per section with only its ID and overall verdict.
			for(int i=0; i<SectionID.Length; i++)
			{
				DataRow row=m_SectionArmatureResultsList.NewRow();
				row["section_ID"]=m_SectionID[i];
				row["result"]=m_check[i];		
				m_SectionArmatureResultsList.Rows.Add(row);
			}

			get_RegionsByST(m_SectionID);

			UpdatePlot();

		}

		/// <summary>
		/// Section IDs form the first grid column and the overall verdicts the second.
		/// StartGridDraw, DrawToGrid and EndGridDraw are called in that order.
		/// </summary>
		private void UpdatePlot()
		{
			StartGridDraw(m_SectionID,r_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_SECTION"));		
			DrawToGrid(m_check,r_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_CHECKS_RESULT"));
			EndGridDraw();
		}

		/// <summary>
		/// Call once before Calculate. A second call would add column names that already exist,
		/// which DataTable rejects with an exception.
		/// </summary>
		public void PopulateControls()
		{
			m_InDepthResults.Columns.Add("section_ID",typeof(string));
			m_InDepthResults.Columns.Add("long_1",typeof(string));
			m_InDepthResults.Columns.Add("long_2",typeof(string));
			m_InDepthResults.Columns.Add("trans_1",typeof(string));
			m_InDepthResults.Columns.Add("trans_2",typeof(string));
			m_InDepthResults.Columns.Add("max_d_s",typeof(double));
			m_InDepthResults.Columns.Add("rho_s_min",typeof(double));
			m_InDepthResults.Columns.Add("rho_s_t_min",typeof(double));
			m_InDepthResults.Columns.Add("suf_long",typeof(string));
			m_InDepthResults.Columns.Add("suf_trans",typeof(string));
			m_InDepthResults.Columns.Add("max_ds_value",typeof(double));

			m_SectionArmatureResultsList.Columns.Add("section_ID",typeof(string));
			m_SectionArmatureResultsList.Columns.Add("result",typeof(string));           
		}

		/// <summary>
		/// Returns the regions of a single section, passed straight through from the check object.
		/// </summary>
		public ArmatureCheckRegionInfo[] get_RegionsByST(string Section_ID)
		{			
			return(m_Sections_Armature_Check.get_SlabRegions(Section_ID));
		}

		/// <summary>
		/// Joins the regions of several sections into one array in list order, using two passes.
		/// The first pass calls get_SlabRegions for each section only to sum the lengths. The
		/// second pass calls it again and copies each block after the previous one. Example:
		/// sections with 2 and 3 regions give a 5-element array, with the second section's regions
		/// at indexes 2 to 4. Both passes must return the same count for each section for the
		/// copies to fit. An empty list gives an empty array.
		/// </summary>
		public ArmatureCheckRegionInfo[] get_RegionsByST(string[] Section_ID_list)
		{
			int num=Section_ID_list.Length;
			int total_num_of_regions=0;
            
			for(int i=0;i<num;i++)
			{				
				ArmatureCheckRegionInfo[] temp=m_Sections_Armature_Check.get_SlabRegions(Section_ID_list[i]);
				total_num_of_regions=total_num_of_regions+temp.Length;                                
			}
            
			ArmatureCheckRegionInfo[] result=new ArmatureCheckRegionInfo[total_num_of_regions];
			int offset=0;
			for(int j=0;j<num;j++)
			{
				ArmatureCheckRegionInfo[] temp=m_Sections_Armature_Check.get_SlabRegions(Section_ID_list[j]);
				Array.Copy(temp,0,result,offset,temp.Length);
				// The offset advances by each block's length so that blocks never overlap.
				offset=offset+temp.Length;
			}
			return(result);
		}
	}
}
