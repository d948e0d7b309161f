/*
 * Drives the serviceability deformation-limit check for one slab and draws its output as chart
 * curves and a data grid. InitStrings must run before PopulateControls, because the two check
 * names it loads become the rows of the check list and the default selection. Calculate checks the
 * selected SLS combination and plots either the delta-max or the delta-2 comparison.
 * GenerateEnvelope plots the envelope over combinations against a limit of 1. The kind of plot
 * drawn last is remembered so that Init can redraw it.
 */
using System.Drawing;
using System.Data;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Operation_Objects;
using EC4_UI.Events;
using Global_Classes;

namespace EC4_Slab_UI.Views.Adapters
{
	public class Def_Lim_SLS_Check_Adapter:Check_Data_Adapter_Base
	{
		private enum SELECTED_PLOT{NONE,REGULAR,ENVELOPE};
		/// <summary>
		/// Records whether Calculate or GenerateEnvelope drew last; it stays NONE until one of them
		/// runs.
		/// </summary>
		private SELECTED_PLOT m_Selected_Plot;
		private Deformation_Limit_SLS_Check m_Def_Lim_SLS_Check;
		private PointF[] m_Deformation_Dy;
		private PointF[] m_Generated_Dy;
        private PointF[] m_Deformation_limit_Delta_Max_Results;
		private PointF[] m_Deformation_limit_Delta_2_Results;
		private PointF[] m_Deformation_limit_Delta_Max_Results_Inverse;
		private PointF[] m_Deformation_limit_Delta_2_Results_Inverse;
        
		private DataTable m_DefLimSLSCheckList;
		/// <summary>
		/// Localized display names. They are also the values that
		/// Selected_Def_Lim_SLS_Check_To_Draw is compared against when choosing the curves.
		/// </summary>
		public string DRAW_DELTA_MAX;
		public string DRAW_DELTA_2;
		private string m_Selected_Def_Lim_SLS_Check_To_Draw;
		/// <summary>
		/// Setting this redraws the plot at once, from whatever the check object currently holds.
		/// </summary>
		public  string Selected_Def_Lim_SLS_Check_To_Draw{get{return m_Selected_Def_Lim_SLS_Check_To_Draw;}set{m_Selected_Def_Lim_SLS_Check_To_Draw=value;UpdatePlot();}}
		private DataTable m_CombinationList;
		private string m_Selected_Combination;
		public string Selected_Combination{get{return m_Selected_Combination;}set{m_Selected_Combination=value;}}
		public DataTable CombinationList{get{return (m_CombinationList);}}
		public DataTable DefLimSLSCheckList{get{return (m_DefLimSLSCheckList);}}
		public Def_Lim_SLS_Check_Adapter(EC4SlabApplication SlabApp):base(SlabApp)
		{
			m_CombinationList = new DataTable();
			m_DefLimSLSCheckList = new DataTable();


            
			m_Def_Lim_SLS_Check=new Deformation_Limit_SLS_Check(r_SlabApp);
			m_Selected_Plot=SELECTED_PLOT.NONE;
		}
		public void InitStrings()
		{
			DRAW_DELTA_MAX=Res.GetString("NAME_DELTA_MAX_CHECK");
			DRAW_DELTA_2=Res.GetString("NAME_DELTA_2_CHECK"); 
		}

		/// <summary>
		/// Redraws the last kind of plot, and does nothing before any calculation has run.
		/// </summary>
		public void Init(){
			switch(m_Selected_Plot)
			{
				default:return;
				case SELECTED_PLOT.REGULAR:UpdatePlot();break;
				case SELECTED_PLOT.ENVELOPE:GenerateEnvelope();break;
			}
		}

		public void PopulateControls()
		{
			m_DefLimSLSCheckList.Columns.Add("code");
			m_DefLimSLSCheckList.Rows.Add(new object[]{DRAW_DELTA_MAX});
			m_DefLimSLSCheckList.Rows.Add(new object[]{DRAW_DELTA_2});            
			// Assigned to the field rather than the property so that no plot is drawn before a
			// calculation.
			m_Selected_Def_Lim_SLS_Check_To_Draw = DRAW_DELTA_MAX;
			
			m_CombinationList.Columns.Add("code");
			// Without a slab the combination list stays empty and Selected_Combination stays null.
			// Otherwise the first SLS combination is selected by default.
			if (Slab!=null)
			{
				for (int i=0;i<Slab.SLSCombinations.NumberOfChildren;i++)
				{
					m_CombinationList.Rows.Add(new object[] {Slab.SLSCombinations[i].Name});
				}
				if (m_CombinationList.Rows.Count>0) 
				{
					Selected_Combination=(string)m_CombinationList.Rows[0]["code"];
				}
			}
		}

		private void UpdatePlot()
		{
			m_Deformation_limit_Delta_Max_Results					=m_Def_Lim_SLS_Check.Plot_Delta_Max_Results();
			// Clone copies the PointF values, so negating Y on the copy leaves the original curve
			// unchanged. For example, a point (2.0, 0.015) becomes (2.0, -0.015), which mirrors
			// the limit below the axis.
			m_Deformation_limit_Delta_Max_Results_Inverse			=(PointF[])m_Deformation_limit_Delta_Max_Results.Clone();
			for (int i=0;i<m_Deformation_limit_Delta_Max_Results_Inverse.Length;i++)
			{
				m_Deformation_limit_Delta_Max_Results_Inverse[i].Y	=-m_Deformation_limit_Delta_Max_Results_Inverse[i].Y;
			}
			m_Deformation_Dy										=m_Def_Lim_SLS_Check.Plot_Dy_Member_Left_Right();
			
			m_Deformation_limit_Delta_2_Results						=m_Def_Lim_SLS_Check.Plot_Delta_2_Results();
			m_Deformation_limit_Delta_2_Results_Inverse				=(PointF[])m_Deformation_limit_Delta_2_Results.Clone();
			for (int i=0;i<m_Deformation_limit_Delta_2_Results_Inverse.Length;i++)
			{
				m_Deformation_limit_Delta_2_Results_Inverse[i].Y	=-m_Deformation_limit_Delta_2_Results_Inverse[i].Y;
			}
			m_Generated_Dy											=m_Def_Lim_SLS_Check.Plot_Generated_dy();

			
			
			// The grid rows are always started from the delta-max curve, whichever check is drawn.
			StartGridDraw(m_Deformation_limit_Delta_Max_Results);
			string title_main=Res.GetString("NAME_DEF_LIM_SLS")+": ";
			string title_end=". "+Res.GetString("NAME_LOAD")+": "+Selected_Combination;
			// If the selection matches neither name, no curves are drawn, but the drawing and the
			// grid are still closed.
			if (Selected_Def_Lim_SLS_Check_To_Draw==DRAW_DELTA_MAX)
			{
				DoBeforeDrawing(title_main+Res.GetString("NAME_DELTA_MAX")+title_end);
				Draw(m_Deformation_limit_Delta_Max_Results,Color.Red,Res.GetString("NAME_DELTA_MAX"));
				Draw(m_Deformation_limit_Delta_Max_Results_Inverse,Color.Blue,Res.GetString("NAME_DELTA_MAX_INVERSE"));
				Draw(m_Deformation_Dy,Color.Green,Res.GetString("NAME_DISPLACEMENT"));
				DrawToGrid(m_Deformation_Dy, Res.GetString("NAME_DISPLACEMENT"));
				DrawToGrid(m_Deformation_limit_Delta_Max_Results, Res.GetString("NAME_DELTA_MAX"));				
				DrawToGrid(m_Deformation_limit_Delta_Max_Results_Inverse, Res.GetString("NAME_DELTA_MAX_INVERSE"));
			}
			else if (Selected_Def_Lim_SLS_Check_To_Draw==DRAW_DELTA_2)
			{
				DoBeforeDrawing(title_main+Res.GetString("NAME_DELTA_2")+title_end);
				Draw(m_Deformation_limit_Delta_2_Results,Color.Red,Res.GetString("NAME_DELTA_2"));
				Draw(m_Deformation_limit_Delta_2_Results_Inverse,Color.Blue,Res.GetString("NAME_DELTA_2_INVERSE"));			
				Draw(m_Generated_Dy,Color.Green,Res.GetString("NAME_DISPLACEMENT"));
				DrawToGrid(m_Generated_Dy, Res.GetString("NAME_DISPLACEMENT"));
				DrawToGrid(m_Deformation_limit_Delta_2_Results, Res.GetString("NAME_DELTA_2"));				
				DrawToGrid(m_Deformation_limit_Delta_2_Results_Inverse, Res.GetString("NAME_DELTA_2_INVERSE"));
			}
			DoAfterDrawing();
			
			EndGridDraw();
		}

		public void Calculate()
		{
			// If no combination has the selected name, nothing is checked or redrawn and the
			// stored plot kind is left unchanged.
			Combination combin=GetSelectedCombinationObject(Selected_Combination);
			if (combin!=null)
			{				

				m_Selected_Plot=SELECTED_PLOT.REGULAR;

				m_Def_Lim_SLS_Check.Check(ref combin);

				UpdatePlot();
			}			
		}

		public void GenerateEnvelope()
		{			
			m_Selected_Plot=SELECTED_PLOT.ENVELOPE;

			// Builds a horizontal limit line at Y=1 spanning the envelope's X range. For an
			// envelope from X=0 to X=12 it runs from (0,1) to (12,1). The envelope needs at least
			// one point, so that its first and last indexes exist.
			PointF[] limit=new PointF[2];
			
			m_Def_Lim_SLS_Check.GenerateEnvelope();
			PointF[] delta_env=m_Def_Lim_SLS_Check.Plot_Envelope();
			limit[0].X=delta_env[0].X;
			limit[0].Y=1;
			limit[1].X=delta_env[delta_env.Length-1].X;
			limit[1].Y=1;

			DoBeforeDrawing(Res.GetString("NAME_ENVELOPE_DEF_LIM"));
			Draw(limit,Color.Red,Res.GetString("NAME_LIMIT"));
			Draw(delta_env, Color.Green,Res.GetString("NAME_ENVELOPE_DEF_LIM"));
			DoAfterDrawing();

			StartGridDraw(delta_env);
            
			DrawToGrid(delta_env, Res.GetString("NAME_ENVELOPE_DEF_LIM"));
			// Adds, as a grid column, the combination names that the check object returns for the
			// envelope.
			DrawStringsToGrid(this.m_Def_Lim_SLS_Check.Get_Combination_Names_For_Envelope(), Res.GetString("NAME_COMBINATION"));
			EndGridDraw();
		}

		
		/// <summary>
		/// Searches the SLS combinations by name and returns the first match, or null if none
		/// matches.
		/// </summary>
		private Combination GetSelectedCombinationObject(string ID)
		{
			for (int i=0;i<Slab.SLSCombinations.NumberOfChildren;i++)
			{
				if (Slab.SLSCombinations[i].Name==ID) return (Combination)Slab.SLSCombinations[i];
			}	
			return(null);
		}
		
	}
}
