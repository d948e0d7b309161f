/*
 * Runs the fire check on a slab and shows, for each section, its ID, the geometric check result
 * and the fire resistance time in a grid. Calculate creates a new Slab_Fire_Check on each call and
 * keeps its result array. It then flattens that array into three parallel arrays for the grid.
 */
using System.Data;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Operation_Objects;

namespace EC4_Slab_UI.Views.Adapters
{
	/// <summary>
	/// Summary description for Adapter.
	/// </summary>
	public class Fire_Check_Adapter:Check_Data_Adapter_Base
	{
		#region Protected Attributes
		protected string[] p_geo_check;
		protected double[] p_ti;
		protected string[] p_SectionId;
		protected Slab_Fire_Check p_Sections_Fire_Check;
		protected EC4SlabApplication p_SlabApp;
		protected FireCheckSectionInfo[] p_results;
		#endregion

		public Fire_Check_Adapter(EC4SlabApplication SlabApp):base(SlabApp)
		{
			p_SlabApp = SlabApp;
		}

		public void Calculate()
		{
			this.p_Sections_Fire_Check = new Slab_Fire_Check(p_SlabApp);
			this.p_results =this.p_Sections_Fire_Check.Check_Fire();
			UpdatePlot();
		}

		private void UpdateResults()
		{
			int num = this.p_results.Length;
			this.p_ti = new double[num];
			this.p_SectionId = new string[num];
			this.p_geo_check = new string[num];
			for(int i = 0; i< num; i++) 
			{
				this.p_SectionId[i]=p_results[i].SectionID;
				this.p_geo_check[i]=p_results[i].geo_check;
				// The grid shows the external value of the resistance time.
				this.p_ti[i]=(double)p_results[i].ti.ExternalValue;
			}
		}

		private void UpdatePlot()
		{
			UpdateResults();
			StartGridDraw(this.p_SectionId,this.p_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_SECTION"));
			DrawStringsToGrid(this.p_geo_check,this.p_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_GEO_CHECK"));
			DrawDoubleToGrid(this.p_ti, this.p_SlabApp.Document.Construction.Mediator.Resources.GetString("NAME_FIRE_RESISTANCE_TIME"));
			EndGridDraw();
		}

		/// <summary>
		/// Returns null until Calculate first runs.
		/// </summary>
		public FireCheckSectionInfo[] get_Results
		{
			get
			{
				return this.p_results;
			}
		}
	}
}
