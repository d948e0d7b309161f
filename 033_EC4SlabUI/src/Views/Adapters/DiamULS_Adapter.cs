/*
 * Plots the ULS ratio that LongShearManager computes along the slab against a limit of 1, either
 * for one chosen combination or as an envelope over combinations. Only ULS combinations in the
 * MIXED phase are offered for selection. X positions from the manager are converted from internal
 * to external length units in place before drawing. The kind of plot drawn last is remembered so
 * that Init can redraw it.
 */
using System.Data;
using System.Drawing;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Operation_Objects;
using EC4_UI.Events;
using EC4.BaseTypes;
using Global_Classes;

namespace EC4_Slab_UI.Views.Adapters
{
	public class DiamULS_Adapter:Check_Data_Adapter_Base
	{
		private enum SELECTED_PLOT{NONE,REGULAR,ENVELOPE};
		private SELECTED_PLOT m_Selected_Plot;
        
		private LongShearManager lsManager;
		private PointF[] m_Ratios;
        
		private DataTable m_CombinationList;
		private string m_Selected_Combination;
		public string Selected_Combination{get{return m_Selected_Combination;}set{m_Selected_Combination=value;}}
		public DataTable CombinationList{get{return (m_CombinationList);}}
		public DiamULS_Adapter(EC4SlabApplication SlabApp):base(SlabApp)
		{
			m_CombinationList = new DataTable();            
			lsManager=new LongShearManager(r_SlabApp);
			m_Selected_Plot=SELECTED_PLOT.NONE;
		}
		public void InitStrings()
		{
		}

		public void Init(){
			switch(m_Selected_Plot)
			{
				default:return;
				case SELECTED_PLOT.REGULAR:UpdatePlot();break;
				case SELECTED_PLOT.ENVELOPE:DiamEnvelop();break;
			}
		}

		public void PopulateControls()
		{
			m_CombinationList.Columns.Add("code");
			if (Slab!=null)
			{
				for (int i=0;i<Slab.ULSCombinations.NumberOfChildren;i++)
				{
					Combination cmb=(Combination)Slab.ULSCombinations[i];					
					// Combinations in other phases are left out of the selectable list.
					if (cmb.Phase == CONSTRUCTION_PHASE.MIXED)
						m_CombinationList.Rows.Add(new object[] {cmb.Name});
				}
				if (m_CombinationList.Rows.Count>0) 
				{
					Selected_Combination=(string)m_CombinationList.Rows[0]["code"];
				}
			}
		}

		private void UpdatePlot()
		{
			// index is the position within the full ULSCombinations list, not within the filtered
			// list offered to the user. It stays -1 when the name is not found, and then nothing
			// is drawn.
			int index=-1;
			Combination combin=GetSelectedCombinationObject(this.m_Selected_Combination,out index);
			if (index==-1) return;
			m_Ratios=this.lsManager.CalculDiamRatio(index,true);
			// The conversion is done in the array itself, so m_Ratios holds external units
			// afterwards.
			for (int i=0;i<m_Ratios.Length;i++) m_Ratios[i].X=(float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,m_Ratios[i].X);
			StartGridDraw(m_Ratios);
			string title_main=Res.GetString("NAME_DIAM_LIM_ULS")+": ";
			string title_end=". "+Res.GetString("NAME_LOAD")+": "+Selected_Combination;            
			// Builds the limit line at ratio 1, from X=0 to the slab length in external units.
			// limit[0] keeps its default X of 0.
			PointF[] limit=new PointF[2];
			limit[0].Y = limit[1].Y=1f;
			limit[1].X=0f;
			limit[1].X=(float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,this.Slab.Length);
			DoBeforeDrawing(title_main+title_end);
			Draw(limit, Color.Red, Res.GetString("NAME_LIMIT"));
			Draw(m_Ratios, Color.Goldenrod, Res.GetString("NAME_RATIO"));
			DrawToGrid(m_Ratios, Res.GetString("NAME_RATIO"));
			DoAfterDrawing();
			EndGridDraw();
		}

		public void DiamCalcul()
		{					
			m_Selected_Plot=SELECTED_PLOT.REGULAR;

			UpdatePlot();
		}        

		/// <summary>
		/// Unlike the single-combination plot, this also adds a column of labels from
		/// GetDiamRatioStrings next to the ratios.
		/// </summary>
		public void DiamEnvelop()
		{					
			m_Selected_Plot=SELECTED_PLOT.ENVELOPE;                       
			m_Ratios=this.lsManager.CalculDiamRatio(true);		
			for (int i=0;i<m_Ratios.Length;i++) m_Ratios[i].X=(float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,m_Ratios[i].X);
			StartGridDraw(m_Ratios);
			string title_main=Res.GetString("NAME_DIAM_LIM_ULS")+": "+Res.GetString("NAME_ENVELOPE");            
			PointF[] limit=new PointF[2];
			limit[0].Y = limit[1].Y=1f;
			limit[1].X=0f;
			limit[1].X=(float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,this.Slab.Length);
			DoBeforeDrawing(title_main);
			Draw(limit,Color.Red,Res.GetString("NAME_LIMIT"));
			Draw(m_Ratios, Color.Goldenrod, Res.GetString("NAME_RATIO"));
			DrawToGrid(m_Ratios, Res.GetString("NAME_RATIO"));
			DrawStringsToGrid(this.lsManager.GetDiamRatioStrings(), Res.GetString("NAME_COMBINATION"));
			DoAfterDrawing();
			EndGridDraw();
		}

		
		/// <summary>
		/// Returns the first ULS combination with this name together with its index, or null with
		/// index -1 if none matches.
		/// </summary>
		private Combination GetSelectedCombinationObject(string ID,out int index)
		{
			index=-1;
			for (int i=0;i<Slab.ULSCombinations.NumberOfChildren;i++)
			{
				if (Slab.ULSCombinations[i].Name==ID) 
				{
					index=i;
					return (Combination)Slab.ULSCombinations[i];
				}
			}	
			return(null);
		}
		
	}
}
