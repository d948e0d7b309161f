/*
 * Draws a temperature-coloured cross-section of a beam made of a concrete slab, reinforcement bars
 * and a steel profile. GDIPanelBase holds the zoom state and a mouse-wheel zoom handler.
 * GDIPanelSection derives from it and must get its Initialize overload first, which stores the
 * member, section type, region and result arrays; its Paint handler draws nothing until then. Each
 * paint then colours the slab layers, bar rows, optional concrete beside the web and the steel
 * flanges and web from the results at the selected time, and adds two horizontal lines from the
 * plastic results.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EC4_Beam;

using EC4.BaseTypes;
using Global_Classes;

namespace EC4_Beam_UI.Forms_And_Panels
{
	/// <summary>
	/// Summary description for GDIPanel.
	/// </summary>
	public class GDIPanelBase : System.Windows.Forms.UserControl
	{
		#region Members 

		#region Private members
		
		/// <summary>
		/// Set by the derived Initialize; painting reads the slab width from it as Concretebe1 +
		/// Concretebe2.
		/// </summary>
		protected EC4_Beam.Construction_Data_Structure.Construction		r_Construction;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// flag to mark that inialize() method was called 
		/// </summary>
		protected bool								m_Initialized = false;
		/// <summary>
		/// Drawing scale: painting uses factor = m_Zoom / 200 as pixels per model unit. The derived
		/// constructor and the first paint both overwrite this starting value.
		/// </summary>
		protected double							m_Zoom = 50;
		/// <summary>
		/// Divisor for the wheel delta: with 40, one notch of 120 changes m_Zoom by 3.
		/// </summary>
		protected double							m_ZoomStep;

		#endregion

		#endregion

		public GDIPanelBase()
		{
			InitializeComponent();
			m_ZoomStep		= 40;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code  
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// GDIPanel
			// 
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.Name = "GDIPanel";
			this.Size = new System.Drawing.Size(288, 280);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GDIPanel_MouseWheel);
			
		}
		#endregion

		/// <summary>
		/// Sets the flag the Paint handler checks before drawing, then forces a repaint. The
		/// derived Initialize calls this after storing its references.
		/// </summary>
		public void Initialize()
		{
			m_Initialized = true;
			Invalidate();
		}


		/// <summary>
		/// When m_Zoom is positive, adds delta / m_ZoomStep and repaints; for example, 50 becomes
		/// 53 on +120 and 47 on -120. If it has dropped to zero or below, the absolute step is
		/// added without a repaint. Starting from 2, a -120 notch gives -1, and the next notch of
		/// either sign gives 2.
		/// </summary>
		private void GDIPanel_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ( m_Zoom > 0)
			{
				m_Zoom += e.Delta / m_ZoomStep;
				Invalidate();
			}
			else
				m_Zoom += Math.Abs(e.Delta / m_ZoomStep);


		}
	}
	/// <summary>
	/// Adds the section drawing to the base panel: fields filled by Initialize, a Paint handler
	/// that draws the section, and helpers that interpolate steel dimensions and map temperatures
	/// to colours.
	/// </summary>
	public class GDIPanelSection : GDIPanelBase
	{
		#region Members 

		#region Private members
		
		private EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination	r_CurrentCB;
		private EC4_Beam.Meshed_Data_Structure.Member							r_Member;
		private EC4_Beam.Construction_Data_Structure.Section.SectionType		r_SectionType;
		private EC4_Beam.Construction_Data_Structure.Leaf_Children.SectionRegion r_SR;
		/// <summary>
		/// Profile whose widths (bu, bl, tw) are used when drawing the steel; SetActiveProfile
		/// switches it.
		/// </summary>
		private EC4_Beam.Construction_Data_Structure.Section.SectionProfileBase r_ActiveProfile = null;
		
		/// <summary>
		/// Indexed by member index, then LEFTSIDE_THETA_REC by selected time; gives slab layers and
		/// part temperatures.
		/// </summary>
		private THF_FIRE_REC					[] r_results;
		/// <summary>
		/// Read only at [member index, 0, selected time] for the Xpos and Xneg lines.
		/// </summary>
		private PLASTIC_FIRE_REC		[ , , ] r_PLF_results;		
		private int									r_MemberIndex;
		private int									r_SelectedTime;
		/// <summary>
		/// Bar diameters; they set each bar's drawn size and the spacing of 4 diameters between
		/// bars.
		/// </summary>
		private double								as1diam, as2diam;


		/// <summary>
		/// Makes the automatic zoom fit run on the first qualifying paint only, so later wheel
		/// zooming is not reset.
		/// </summary>
		private bool								done = false;


		#endregion

		#endregion

		public GDIPanelSection()
		{
			InitializeComponent();
			// Runs after the base constructor; the first paint replaces this value with the fitted
			// zoom.
			m_Zoom			= 40;
			
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// GDIPanel
			// 
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.Name = "GDIPanel";
			this.Size = new System.Drawing.Size(288, 280);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.GDIPanel_Paint);
		}
		#endregion

		/// <summary>
		/// Stores all references, defaults to the start profile, then flags and repaints through
		/// the base Initialize. sType must be non-null, because its ProfileStart is read here.
		/// </summary>
		public void Initialize(EC4_Beam.Meshed_Data_Structure.Member					member, 
			EC4_Beam.Construction_Data_Structure.Section.SectionType		sType,
			int																		index,
			EC4_Beam.Construction_Data_Structure.Leaf_Children.SectionRegion		sr,
			EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination			currentCombination,
			EC4_Beam.Construction_Data_Structure.Construction						inConstruction, 
			THF_FIRE_REC[]											results, 
			PLASTIC_FIRE_REC[ , , ]					PLF_results, 
			int														selectedTime, 
			double													As1Diam, 
			double													As2Diam)
		{
			r_MemberIndex	= index;
			r_Construction	= inConstruction;
			r_CurrentCB		= currentCombination;
			r_Member		= member;
			r_SectionType	= sType;
			r_SR			= sr;
			r_results		= results;
			r_PLF_results	= PLF_results;
			r_SelectedTime	= selectedTime;
			as1diam			= As1Diam;
			as2diam			= As2Diam;
			r_ActiveProfile = r_SectionType.ProfileStart;
			Initialize();
		}

		private void GDIPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				// Fits the zoom to the control: m_Zoom = visible width / slab width * 150, so
				// factor = m_Zoom / 200 draws the slab at 0.75 of the width. For example, 288 px
				// and a slab of 2000 give factor 0.108 and a slab 216 px wide.
				if (!done && r_SectionType != null)
				{
					Graphics g = e.Graphics;
					float bfin					= (float)(r_Construction.ActiveBeam.Concretebe1 + r_Construction.ActiveBeam.Concretebe2);
					m_Zoom						= g.VisibleClipBounds.Width / bfin * 150;
					done=true;
				}
 
				if (m_Initialized && r_SectionType != null)
				{
					double			factor	= m_Zoom / 200;
 
					Graphics		g		= e.Graphics;
					SolidBrush		sbr		= new SolidBrush(Color.Gray);
					Pen				pen		= new Pen(Color.Black);
					Font			fnt		= new Font("Arial", 10);
					// Upper end of the colour scale, 1180; the legend labels its bottom 20 and its
					// top scale + 20.
					float			scale	= GetRange();
					float			temp	= 0;
					pen.Width				= 2;

					g.DrawRectangle(pen,0,0,this.ClientSize.Width,this.ClientSize.Height);

					//		Initializing the origin point
					g.TranslateTransform(this.ClientSize.Width/2,this.ClientSize.Height/4);

					//		Drawing the colors scale
					float	bf			= (float)(r_Construction.ActiveBeam.Concretebe1 + r_Construction.ActiveBeam.Concretebe2);
					float	hc			= (float)r_results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime].BetRec.heff;
					int		k			= r_results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime].BetRec.HowMany;
					// Pixel height of steel plus effective slab at the member's start node; used
					// as the legend height and the reference for the Xpos/Xneg lines.
					int		height		= Convert.ToInt32(factor * (GetSteelHeightAt(r_Member.StartNode.Coordinate) + hc));
					float	tempMin		= 20;
					sbr.Color				= Color.Black;
					// Moves up by the slab height so the legend starts level with the slab top.
					g.TranslateTransform(0, - (float)(factor * (hc)));
					g.DrawString((Convert.ToInt32(scale + 20)).ToString() + "°c",fnt,sbr,Convert.ToInt32(factor * (bf / 2) + 50), height);
					g.DrawString(tempMin.ToString() + "°c",fnt,sbr,Convert.ToInt32(factor * (bf / 2) + 50), 0);
					
					//		Height of each scaler unit
					int stepy	= Convert.ToInt32(255f/height); 
           
					if (stepy == 0) stepy++;

					// The legend gradient uses the legend height, not the temperature scale, as
					// its range, so it always runs from blue at the top to red at the bottom.
					for(int i= 0;i < height;i += stepy)
					{
						pen.Color = GetColorFromTemp(i + 20,height);
						pen.Width = ((float)stepy);
						g.DrawLine(pen,new Point(Convert.ToInt32(factor * (bf/2) + 15), i),new Point(Convert.ToInt32(factor * (bf/2) + 35), i));
 
					}
                    
					//		Surrounded escalator rectangle
					pen.Color				= Color.Black;
					pen.Width				= 1;
					g.DrawRectangle(pen,Convert.ToInt32(factor * (bf/2) + 15),0,20,height);
                
					//		Drawing the concrete
					g.TranslateTransform(0, (float)(factor *(hc)));
					pen.Color				= Color.Black;
					Point[] points			= new Point[4];
					points[0]				= new Point( Convert.ToInt32( - factor * (bf / 2) ), Convert.ToInt32( 0 ));
					points[1]				= new Point( Convert.ToInt32(   factor * (bf / 2) ), Convert.ToInt32( 0 ));
					points[2]				= new Point( Convert.ToInt32(   factor * (bf / 2) ), Convert.ToInt32(- factor * hc  ));
					points[3]				= new Point( Convert.ToInt32( - factor * (bf / 2) ), Convert.ToInt32(- factor * hc  ));
					g.DrawPolygon(pen,points);			

					//		Drawing the left side polygons
					double rows				= 0;
					// Fills each of the k layers between its negated xposStart and xposEnd with
					// its own temperature colour, and adds each layer's thickness to rows.
					for(int i = 0; i < k; i++)
					{
						temp				= (float)r_results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime].BetRec.arRes[i].theta;
						sbr.Color			= GetColorFromTemp(temp, scale);
						double xposS		= -r_results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime].BetRec.arRes[i].xposStart;
						double xposE		= -r_results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime].BetRec.arRes[i].xposEnd;
						points				= new Point[4];
						points[0]			= new Point( Convert.ToInt32( - factor * (bf / 2) ), Convert.ToInt32( factor * xposS ));
						points[1]			= new Point( Convert.ToInt32(   factor * (bf / 2) ), Convert.ToInt32( factor * xposS ));
						points[2]			= new Point( Convert.ToInt32(   factor * (bf / 2) ), Convert.ToInt32( factor * xposE ));
						points[3]			= new Point( Convert.ToInt32( - factor * (bf / 2) ), Convert.ToInt32( factor * xposE ));
						g.FillPolygon(sbr,points);
						rows				+= r_results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime].BetRec.arRes[i].xposStart - r_results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime].BetRec.arRes[i].xposEnd;
					}
 
					//		Drawing the last polygon in the leftside (concrete - steel)
					int temp2				= r_results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime].BetRec.arRes.Length;
					// The part of hc not covered by layers is filled grey from y = 0 upward.
					double Distance			= hc - rows;					
					points					= new Point[4];
					points[0]				= new Point( Convert.ToInt32( - factor * (bf / 2) ), 0);
					points[1]				= new Point( Convert.ToInt32(   factor * (bf / 2) ), 0);
					points[2]				= new Point( Convert.ToInt32(   factor * (bf / 2) ), Convert.ToInt32(-factor * Distance ));
					points[3]				= new Point( Convert.ToInt32( - factor * (bf / 2) ), Convert.ToInt32(-factor * Distance ));
					sbr.Color				= Color.Gray;
					g.FillPolygon(sbr,points);	
           

					//		Initializing to the steel profile start point
					g.TranslateTransform(0, (float)(factor * - r_SectionType.ConcreteHeight));

					//		Drawing the left side polygon reinforcement
					if (r_SectionType.ArmatureAs1 != 0 || r_SectionType.Armature1Pos != 0) 
					{
						temp				= (float)r_results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime].theta_rs;
						pen.Color			= Color.Black;
						pen.DashStyle		= System.Drawing.Drawing2D.DashStyle.Solid;
						pen.Width			= 1;
						sbr.Color			= GetColorFromTemp(temp, scale);
						for(float i = (float)(-factor * bf / 2 + 5); i < factor * bf / 2 - 5;i += (float)(factor * as1diam * 4))
						{
							g.FillEllipse(sbr,Convert.ToInt32(i - factor * as1diam / 2), Convert.ToInt32(factor * (r_SectionType.Armature1Pos - as1diam / 2)), Convert.ToInt32(factor * as1diam),  Convert.ToInt32(factor * as1diam));
							g.DrawEllipse(pen,Convert.ToInt32(i - factor * as1diam / 2), Convert.ToInt32(factor * (r_SectionType.Armature1Pos - as1diam / 2)), Convert.ToInt32(factor * as1diam),  Convert.ToInt32(factor * as1diam));
						}
					}

					//		Drawing the right side polygon reinforcement
					if (r_SectionType.ArmatureAs2 != 0 || r_SectionType.Armature2Pos != 0) 
					{
						// The second row is coloured from theta_ri; the first uses theta_rs.
						temp				= (float)r_results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime].theta_ri;
						sbr.Color			= GetColorFromTemp(temp, scale);
						for(float i = (float)(-factor * bf / 2 + 5); i < factor * bf / 2 - 5;i += (float)(factor * as2diam * 4))
						{
							g.FillEllipse(sbr,Convert.ToInt32(i - factor * as2diam / 2), Convert.ToInt32(factor * (r_SectionType.Armature2Pos - as2diam / 2)), Convert.ToInt32(factor * as2diam),  Convert.ToInt32(factor * as2diam));
							g.DrawEllipse(pen,Convert.ToInt32(i - factor * as2diam / 2), Convert.ToInt32(factor * (r_SectionType.Armature2Pos - as2diam / 2)), Convert.ToInt32(factor * as2diam),  Convert.ToInt32(factor * as2diam));
						}
					}

					//		Initializing to the steel profile start point
					g.TranslateTransform(0, (float)(factor * r_SectionType.ConcreteHeight));

					//		Drawing the steel concrete on sides
					if (r_SectionType.HaveConcreteOnSides)
					{
						sbr.Color					= Color.Gray;
						g.TranslateTransform( - (float)(factor * ( r_SectionType.ConcreteOnSidesWidth + r_ActiveProfile.tw / 2)), 0);
						g.FillRectangle( sbr, 0 ,0, (float)(factor * (r_SectionType.ConcreteOnSidesWidth * 2 + r_ActiveProfile.tw)), (float)(factor * GetSteelHeightAt(r_Member.StartNode.Coordinate)));
						g.DrawRectangle(pen,0,0,(float)(factor * (r_SectionType.ConcreteOnSidesWidth * 2 + r_ActiveProfile.tw)), (float)(factor * GetSteelHeightAt(r_Member.StartNode.Coordinate)));
						g.TranslateTransform( (float)(factor * (r_SectionType.ConcreteOnSidesWidth + r_ActiveProfile.tw / 2)), 0);
					}

					//		Drawing the steel profile
					sbr.Color				= Color.Red;
					pen.Color				= Color.Black;
					pen.DashStyle			= System.Drawing.Drawing2D.DashStyle.Solid;
					pen.Width				= 1;

					//		Drawing the top flange
					temp					= (float)r_results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime].theta_ss;
					sbr.Color				= GetColorFromTemp(temp, scale);
					g.FillRectangle(sbr, - (float)(factor * r_ActiveProfile.bu / 2),0, (float)(factor * r_ActiveProfile.bu),(float)(factor * GetSteelTopFlangeThickness(r_Member.StartNode.Coordinate)));

					//		Drawing the web
					temp					= (float)r_results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime].theta_a;
					sbr.Color				= GetColorFromTemp(temp, scale);
					g.FillRectangle(sbr, - (float)(factor * r_ActiveProfile.tw / 2),(float)(factor * GetSteelTopFlangeThickness(r_Member.StartNode.Coordinate)),(float)(factor * r_ActiveProfile.tw), (float)(factor * (GetSteelHeightAt(r_Member.StartNode.Coordinate) - GetSteelTopFlangeThickness(r_Member.StartNode.Coordinate)	- GetSteelBotFlangeThickness(r_Member.StartNode.Coordinate))));

					//		Drawing the bottom flange
					temp					= (float)r_results[r_MemberIndex].LEFTSIDE_THETA_REC[r_SelectedTime].theta_si;
					sbr.Color				= GetColorFromTemp(temp, scale);
					g.FillRectangle(sbr, - (float)(factor * r_ActiveProfile.bl / 2),(float)(factor * (GetSteelHeightAt(r_Member.StartNode.Coordinate) - GetSteelTopFlangeThickness(r_Member.StartNode.Coordinate))),(float)(factor * r_ActiveProfile.bl),(float)(factor * GetSteelBotFlangeThickness(r_Member.StartNode.Coordinate)));

					//		Initialize to the origin
					g.TranslateTransform(0, (float)(factor * - r_SectionType.ConcreteHeight));

					//		Drawing the reinforcement along the axial-moment
					sbr.Color				= Color.Black;
					pen.DashStyle			= System.Drawing.Drawing2D.DashStyle.Solid;
					pen.Width				= 3;
					int xpos				= height - Convert.ToInt32((factor * r_PLF_results[r_MemberIndex, 0, r_SelectedTime].Xpos));
					int xneg				= height - Convert.ToInt32((factor * r_PLF_results[r_MemberIndex, 0, r_SelectedTime].Xneg));

					//		Drawing the axial-moment vertical positions
					pen.Color				= Color.FromArgb(127,127,0);
					g.DrawLine(pen, new Point(Convert.ToInt32(- factor * bf / 2 - 6), xpos),new Point(Convert.ToInt32(factor * bf / 2 + 6), xpos));
					pen.Color				= Color.Green;
					g.DrawLine(pen, new Point(Convert.ToInt32(- factor * bf / 2 - 6), xneg),new Point(Convert.ToInt32(factor * bf / 2 + 6), xneg));
           
					//		Drawing a center 'X'
					pen.DashStyle			= System.Drawing.Drawing2D.DashStyle.Dot;
					pen.Width				= 1;
					pen.Color				= Color.Yellow;
					g.DrawLine(pen, new Point(Convert.ToInt32(- factor * bf / 2 - 5), xpos),new Point(Convert.ToInt32(factor * bf / 2 + 5), xpos));
					g.DrawString("X2",fnt, sbr, Convert.ToInt32(- factor * bf / 2 - 50),xpos - 12);
					pen.Color				= Color.GreenYellow;
					g.DrawLine(pen, new Point(Convert.ToInt32(- factor * bf / 2 - 5), xneg),new Point(Convert.ToInt32(factor * bf / 2 + 5), xneg));
					g.DrawString("X1",fnt, sbr,Convert.ToInt32(- factor * bf / 2 - 50),xneg - 12);

				}
			}

			catch(Exception err)
			{
				// Any exception, such as a bad index into the result arrays, ends the paint at
				// that point and keeps what was already drawn; the message is only stored in a
				// local.
				string s = err.Message;
			}
		}

		#region General functions
		
		private float GetRange()
		{
			// Fixed temperature range used for every colour mapping except the legend gradient.
			return 1180;
		}
		
		private double compare(double max, double val)
		{
			// Returns val when it exceeds max and is not above 100000; otherwise returns max.
			return ((val > max && !(val > 100000)) ? val : max);
		}
		
		private Color GetColorFromTemp(float temp, float range)
		{
			// Values above 100000 and exactly 0 are shown grey. Otherwise val = temp / range *
			// 255, capped at 255, becomes red = val and blue = 255 - val. For example, 590 / 1180
			// gives 127, so the colour is (127, 0, 128). A negative temp gives a negative
			// component, which Color.FromArgb rejects with an exception.
			if (temp > 100000 || temp == 0) return Color.Gray;

			int val = (int)((temp / range) * 255);
  
			if (val > 255) val = 255;
  
			return Color.FromArgb(val, 0, 255-val);
		}

		/// <summary>
		/// Interpolates linearly between the start and end profile heights over the region length,
		/// with the offset measured from the region's X position. For example, start 300, end 500,
		/// length 10 and offset 2.5 give 350. An offset past the length returns 0; a negative
		/// offset is not checked and extrapolates.
		/// </summary>
		private double GetSteelHeightAt(double posAlongBeam)
		{
			// Offset the posAlongBeam to be relative to the beginning of the steel
			double Offset = posAlongBeam - ((Global_Classes.Component)r_SR).Position.X;

			if (Offset > r_SR.Length)
				return 0;

			// calculate the result:
			double result = 0;

			result = r_SectionType.ProfileStart.Height + (r_SectionType.ProfileEnd.Height - r_SectionType.ProfileStart.Height) * (Offset / r_SR.Length);
    
			// return the result
			return Math.Abs(result);
		}

		/// <summary>
		/// Same interpolation as the height, applied to the top flange thickness tu.
		/// </summary>
		private double GetSteelTopFlangeThickness(double posAlongBeam)
		{
			// Offset the posAlongBeam to be relative to the beginning of the steel
			double Offset = posAlongBeam - ((Global_Classes.Component)r_SR).Position.X;

			if (Offset > r_SR.Length)
				return 0;

			// calculate the result:
			double result = 0;

			result = r_SectionType.ProfileStart.tu + (r_SectionType.ProfileEnd.tu - r_SectionType.ProfileStart.tu) * (Offset / r_SR.Length);
    
			// return the result
			return Math.Abs(result);
		}
		
		/// <summary>
		/// Same interpolation as the height, applied to the bottom flange thickness tl.
		/// </summary>
		private double GetSteelBotFlangeThickness(double posAlongBeam)
		{
			// Offset the posAlongBeam to be relative to the beginning of the steel
			double Offset = posAlongBeam - ((Global_Classes.Component)r_SR).Position.X;

			if (Offset > r_SR.Length)
				return 0;

			// calculate the result:
			double result = 0;

			result = r_SectionType.ProfileStart.tl + (r_SectionType.ProfileEnd.tl - r_SectionType.ProfileStart.tl) * (Offset / r_SR.Length);
    
			// return the result
			return Math.Abs(result);
		}

		/// <summary>
		/// START and END choose the profile; any other value keeps the current one. Only the widths
		/// change, since heights and thicknesses stay interpolated at the member start.
		/// </summary>
		public void SetActiveProfile(SECTION_PROFILE inProfile)
		{
			if (inProfile == SECTION_PROFILE.START)
			{
    			r_ActiveProfile = r_SectionType.ProfileStart;
			}
			else
			if (inProfile == SECTION_PROFILE.END)
			{
    			r_ActiveProfile = r_SectionType.ProfileEnd;
			}
			Invalidate();
		}
		
		#endregion General functions
	}

}
