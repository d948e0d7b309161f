/*
 * Drives one view for the active beam. It has three display modes, picked by the task name that
 * arrives through SelectionChanged: a 3D panel for the OGL and REPORTS tasks, a chart for RESULTS,
 * and a 2D vector drawing of the selected load case for LOADS. Open, add, remove and modify
 * notifications from the workspace all lead to Refresh, which shows one surface, hides the others
 * and redraws. Result charts are built from workspace draw events: a before-draw clears both chart
 * groups and adds node and support markers, draw events append series, and an after-draw repaints.
 * The 3D panel's camera and view settings are saved into the document's observer state on save and
 * on close, and are restored on the next full panel initialisation.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using PriveVex.Windows.Forms;
using PriveVex.Common.Listeners;
using PriveVex.UIToolkit.UIProcess;
using PriveVex.VectorGraphs.GraphicsSurface;
using PriveVex.VectorGraphs.NativeGraphicsSurface;
using PriveVex.VectorGraphs.Drawing;
using PriveVex.VectorGraphs.GDIDesigner;
using PriveVex.VectorGraphs.Geometry;
using PriveVex.Framework.ApplicationSystem;
using PriveVex.VectorGraphs;
using Global_Classes;
using C1.Win.C1Chart;
using EC4_UI;
using EC4_UI.Events;
using ElleDor;
using DevExpress.XtraReports.UI;
using EC4.BaseTypes;
using EC4_Beam;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Visitor;
using ApplicationManager = PriveVex.Framework.ApplicationSystem.ApplicationManager;
namespace EC4_Beam_UI.Views
{
	/// <summary>
	/// Also listens for selection changes. SelectionChanged is the only place that sets the task,
	/// load case and init flag that Refresh reads.
	/// </summary>
	public class ctlrOGLDesigner:ctlrViewBase,ISelectionChangedListener
	{
#region member variables
		/// <summary>
		/// Taken from the workspace at construction, then replaced by the application carried in
		/// every selection change.
		/// </summary>
		EC4_Beam.EC4BeamApp.EC4BeamApplication r_BeamApp			= null;
		EC4_Composite_UI_Workspace				r_workspace			= null;
		/// <summary>
		/// Set in the constructor and cleared only by a full panel initialisation in the
		/// OGL/REPORTS branch of Refresh.
		/// </summary>
		private bool							         m_NeedsInit       = false; 
		/// <summary>
		/// Comes from the selection. When true, Refresh initialises the panel again even after
		/// m_NeedsInit has been cleared.
		/// </summary>
		private bool							               m_Init;
		/// <summary>
		/// PaintLoads matches this against load case names. With no match, the LOADS drawing is
		/// left as it was.
		/// </summary>
		private string							         m_SelectedLCName;
		/// <summary>
		/// Selects the Refresh branch. Any other value only refreshes the view and leaves surface
		/// visibility unchanged.
		/// </summary>
		private string							         m_TaskName;
		private OGLNameVisitor	   				      m_OglNameVisitor;
		private OGLVisitor						         m_OglVisitor;
		private ClearNeedsUpdateVisitor			   m_ClearUpdateVisitor;
		private PriveVex.VectorGraphs.GraphicsSurface.SurfaceContainer	r_sc1;
		private DevExpress.XtraReports.UI.XtraReport		m_Report;
#endregion member variables
#region private properties
		private Beam Beam
		{
			// A null sub-root gives null, which Refresh checks. Any non-Beam object makes the cast
			// throw.
			get{return (Beam)r_BeamApp.Document.Construction.ActiveSubRoot;}
		}

		private EC4.BaseTypes.Resourcer Res
		{
			get{return r_BeamApp.Document.Construction.Mediator.Resources;}
		}
		private Construction Construction
		{
			get{return (Construction)r_BeamApp.Document.Construction;}
		}
		private C1.Win.C1Chart.C1Chart Chart
		{
			// Null until setTypedViewReference assigns the view and again after viewClosed clears
			// it, so every chart method checks it first.
			get
			{
				if(_view!=null)
					return ((frmOGLDesigner)_view).c1Chart1;
				else
					return null;
			}
		}
#endregion private properties
		/// <summary>
		/// Shape list handed to the surface container in setTypedViewReference. The LOADS helpers
		/// below append to it before PaintLoads sends Refresh to that container.
		/// </summary>
		private GDIDrawing m_drawing = null;
		public ctlrOGLDesigner()
		{
			// The workspace is fetched once and kept, so DetachWorkspaceEvents removes handlers
			// from the same instance they were added to.
			r_workspace = (EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace();
			r_BeamApp   = r_workspace.App.BeamApp;
			r_workspace.NotifyOpenCalled += new EventHandler(pNotifyOpenCalled);
			r_workspace.NotifyAddedCalled+= new EventHandler(pNotifyAddedCalled);
			r_workspace.NotifyRemovedCalled+= new EventHandler(pNotifyRemovedCalled);
			r_workspace.NotifySelectedCalled+= new EventHandler(pNotifySelectedCalled);
			r_workspace.NotifyModifiedCalled+= new EventHandler(pNotifyModifiedCalled);
			r_workspace.UnitsChangedCalled+= new EventHandler(r_workspace_UnitsChangedCalled);
			
			r_workspace.DrawClassAreaEvent+=new DrawEventHandler(r_workspace_DrawClassAreaEvent);
			r_workspace.DrawEvent+= new DrawEventHandler(r_workspace_DrawEvent);
			r_workspace.DrawReactionsEvent+=new DrawReactionsEventHandler(r_workspace_DrawReactionsEvent);
			r_workspace.DoBeforeDrawEvent+=new DoBeforeDrawEventHandler(r_workspace_DoBeforeDrawEvent);
			r_workspace.DoAfterDrawEvent+=new EventHandler(r_workspace_DoAfterDrawEvent);
			r_workspace.ClearDrawingEvent+=new EventHandler(r_workspace_ClearDrawingEvent);
			r_workspace.BeforeSaveEvent +=new EventHandler(r_workspace_BeforeSaveEvent);

			// Both visitors wrap the construction current at creation time and are passed to the
			// panel on every full initialisation.
			m_OglNameVisitor		     = new OGLNameVisitor (7168u,true,Construction);
			m_OglVisitor			       = new OGLVisitor     (7168u,true,Construction);
			m_ClearUpdateVisitor     = new ClearNeedsUpdateVisitor();
			// Forces the first OGL or REPORTS refresh to initialise the panel fully, whatever
			// m_Init holds.
			m_NeedsInit			      = true;
			m_drawing			         = new GDIDrawing();

		}
		/// <summary>
		/// Detaching works with new delegates because delegates compare equal by target and method.
		/// Until the view is closed, the workspace events keep this controller reachable.
		/// </summary>
		~ctlrOGLDesigner()
		{
			DetachWorkspaceEvents();
		}
		private void DetachWorkspaceEvents()
		{
			r_workspace.NotifyOpenCalled-= new EventHandler(pNotifyOpenCalled);
			r_workspace.NotifyAddedCalled-= new EventHandler(pNotifyAddedCalled);
			r_workspace.NotifyRemovedCalled-= new EventHandler(pNotifyRemovedCalled);
			r_workspace.NotifySelectedCalled-= new EventHandler(pNotifySelectedCalled);
			r_workspace.NotifyModifiedCalled-= new EventHandler(pNotifyModifiedCalled);
			r_workspace.UnitsChangedCalled-= new EventHandler(r_workspace_UnitsChangedCalled);
			
			r_workspace.DrawClassAreaEvent-=new DrawEventHandler(r_workspace_DrawClassAreaEvent);
			r_workspace.DrawEvent-= new DrawEventHandler(r_workspace_DrawEvent);
			r_workspace.DrawReactionsEvent-=new DrawReactionsEventHandler(r_workspace_DrawReactionsEvent);
			r_workspace.DoBeforeDrawEvent-=new DoBeforeDrawEventHandler(r_workspace_DoBeforeDrawEvent);
			r_workspace.DoAfterDrawEvent-=new EventHandler(r_workspace_DoAfterDrawEvent);
			r_workspace.ClearDrawingEvent-=new EventHandler(r_workspace_ClearDrawingEvent);
			r_workspace.BeforeSaveEvent -=new EventHandler(r_workspace_BeforeSaveEvent);
		}

		private void PaintLoads()
		{
			// Scales every symbol to the beam length. For a length of 10, text size is 0.5. If the
			// largest load magnitude is 50, fSizeY is 10/10/50 = 0.02, so that load is drawn 1.0
			// tall, a tenth of the beam.
			float	Beamlength			  = (float)Beam.GetLength();
			LoadingCase lcase         = null;
			float fFac			            = 0.05f;
			// Text size is 5% of the beam length. A zero-length beam falls back to 1 so labels
			// stay visible.
			float fSize			          = fFac* Beamlength;
			if (fSize == 0)
				fSize = 1.0f;
			// The first case with a matching name wins. Later cases with the same name are never
			// drawn.
			for(int i=0;i<Beam.BeamLoadingCases.NumberOfChildren;i++)
			{
				if (m_SelectedLCName==Beam.BeamLoadingCases[i].Name)
				{
					lcase =(LoadingCase) Beam.BeamLoadingCases[i];
					break;
				}
			}

			if(lcase!=null)
			{
				// The drawing is cleared only when a case is found, so an unknown name keeps
				// whatever was drawn before.
				r_sc1.CommandExec(SurfaceCommandType.ClearDrawing);
				// The largest magnitude is taken over concentrated intensities and both
				// distributed heights. Moments, shrinkage and temperature do not take part in the
				// vertical scale.
				float		fMaxFy				= 0;
				float		fSizeY				= 0;
				for(int i=0;i<lcase.Concentrated.NumberOfChildren;i++)
				{
					if( Math.Abs(((ConcentratedLoad)lcase.Concentrated[i]).Intensity) >fMaxFy)
						fMaxFy			= (float)Math.Abs(((ConcentratedLoad)lcase.Concentrated[i]).Intensity);
				}
			
				for(int i=0;i<lcase.Distributed.NumberOfChildren;i++)
				{
					float	fFy1	= (float)Math.Abs(((DistributedLoad)lcase.Distributed[i]).Height1);
					float	fFy2	= (float)Math.Abs(((DistributedLoad)lcase.Distributed[i]).Height2);
					if (fFy1 >fMaxFy)
						fMaxFy		= fFy1;
					if (fFy2 >fMaxFy)
						fMaxFy		= fFy2;
				}
				// With no force loads, fMaxFy stays 0. Using 1 instead keeps the division below
				// finite.
				if (fMaxFy == 0)
					fMaxFy = 1.0f;
				fSizeY					= Beamlength /10.0f /fMaxFy;
				for(int i=0;i<lcase.Concentrated.NumberOfChildren;i++)
					DrawConcentrated((ConcentratedLoad)lcase.Concentrated[i],fSizeY,fSize);

				for(int i=0;i<lcase.Distributed.NumberOfChildren;i++)
					DrawDistributed((DistributedLoad)lcase.Distributed[i],fSizeY,fSize);
			
				for(int i=0;i<lcase.MomentZ.NumberOfChildren;i++)
					DrawMomentZ((MomentZ)lcase.MomentZ[i],fSizeY,fSize);
			

				for(int i=0;i<lcase.Shrinkage.NumberOfChildren;i++)
					DrawShrinkage((Shrinkage)lcase.Shrinkage[i],Beamlength,fSize);
			
				for(int i=0;i<lcase.Temperature.NumberOfChildren;i++)
					DrawTemperature((Temperature)lcase.Temperature[i],Beamlength,fSize);

				// The beam outline and supports are added after the loads, on top of the same
				// cleared drawing.
				DrawBeam(fSize);
				r_sc1.CommandExec(SurfaceCommandType.Refresh);
			}
		}
		private void DrawBeam(float fSize)
		{
			// x accumulates segment lengths, so segments are laid end to end from 0 in child
			// order.
			float x = 0; 
			float	fLength = 0;
			float y = 0;
			
			fLength				= (float)Beam.GetLength();
			// The segment outline height is a twentieth of the beam length, drawn on the negative
			// y side of the axis.
			float	fSegHeight	= fLength/20;

			for(int i=0;i<Beam.BeamSegments.NumberOfChildren;i++)
			{
				Segment s		= (Segment) Beam.BeamSegments[i];

				float[]			px		= new float[4];
				float[]			py		= new float[4];

				px[0]			= x;
				py[0]			= y;
				px[1]			= x;
				py[1]			= y-fSegHeight;
				px[2]			= x+(float)s.Length;
				py[2]			= y-fSegHeight;
				px[3]			= x+(float)s.Length;
				py[3]			= y;

				// With segment lengths 3 and 4, the outlines span 0 to 3 and 3 to 7.
				x				+= (float) s.Length;
				GDIPolyLine pl	= new GDIPolyLine(px,py,2,Color.Green,DashStyle.Dash,Color.Transparent);
				
				m_drawing.Add(pl);
				
			}
			// Support boxes are a hundredth of the beam length on each side, centred on the
			// support position on the axis.
			float fHeight = (float)fLength/100.0f;
			for(int i=0;i<Beam.BeamSupports.NumberOfChildren;i++)
			{
				Support s = (Support)Beam.BeamSupports[i];
				GDIRectangle box = new GDIRectangle(
					(float)s.Position.X-fHeight/2.0f,
					-fHeight/2.0f,
					fHeight,
					fHeight,
					1,
					Color.Black,
					DashStyle.Solid,
					Color.Yellow);
				// The label sits at y = 2*fHeight, on the opposite side of the axis from the
				// segment outlines. It shows the position after U_I2E conversion, rounded to three
				// decimals.
				m_drawing.Add(new GDIText((float)s.Position.X,
					fHeight*2.0f,
					r_BeamApp.Document.Construction.Mediator.Resources.GetString("NAME_POSITION")+": "+Convert.ToString(Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,(float)s.Position.X),3)),
					fSize,"Arial",FontStyle.Regular));
				m_drawing.Add(box);
			}
		
				

		}
		private void DrawMomentZ(MomentZ m, float scaling,float fSize)
		{
			// Draws a fixed 500-unit circle centred on the moment position, sweeping 0 to 300
			// degrees. The sign of the moment decides which end carries the arrowhead: the start
			// for positive values, the end otherwise.
			float x					= (float)m.Position.X;
			Pen	pe					= new Pen(Color.Red,2);
			pe.StartCap				= System.Drawing.Drawing2D.LineCap.NoAnchor;
			pe.EndCap				= System.Drawing.Drawing2D.LineCap.ArrowAnchor;
			if(m.Moment > 0.0)
			{
				pe.StartCap			= System.Drawing.Drawing2D.LineCap.ArrowAnchor;
				pe.EndCap 			= System.Drawing.Drawing2D.LineCap.NoAnchor;
			}
			
			float startangle		= 0.0f;
			float endangle			= 300.0f;
			GDIArc   arc			= new GDIArc(x-250,-250,500,500,startangle,endangle,pe,Color.Transparent);

			// The value label is placed at x-250, y-500, outside the arc's bounding box, which
			// spans -250 to 250 vertically. The value is converted with U_I2E and rounded to three
			// decimals.
			m_drawing.Add(new GDIText(x-250,-500,Convert.ToString(Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT,(float)m.Moment),3)),
                  fSize,"Arial",FontStyle.Regular));
			m_drawing.Add(arc);
		}
		private void DrawConcentrated(ConcentratedLoad c, float scaling,float fSize)
		{
			float x				= (float)c.Position.X;
			// The arrow runs from the scaled intensity down to the axis, with its head at the
			// axis, so the sign of the intensity decides which side the tail is on. The label at
			// the tail shows the unscaled, converted value.
			float y				= (float)c.Intensity*scaling;
			Pen pe				= new Pen(Color.Red,2);
			pe.StartCap			= System.Drawing.Drawing2D.LineCap.NoAnchor;
			pe.EndCap			= System.Drawing.Drawing2D.LineCap.ArrowAnchor;
			GDILine line		= new GDILine(x,y,x,0,pe);
			m_drawing.Add(new GDIText(x,y,Convert.ToString(Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE,(float)c.Intensity),3)),
                  fSize,"Arial",FontStyle.Regular));
			m_drawing.Add(line);
		}
		private void DrawDistributed(DistributedLoad d, float scaling,float fSize)
		{
			// Draws an arrow at each end of the load plus a headless line joining their tails.
			// With x=2, length 3, heights 10 and 20 and scaling 0.02, the arrows stand at 2 and 5
			// with tails at 0.2 and 0.4.
			float x				= (float)d.Position.X;
			float width			= (float)d.Length;
			float h1			= (float)d.Height1*scaling;
			float h2			= (float)d.Height2*scaling;
			
			Pen pe				= new Pen(Color.Red,2);
			pe.StartCap			= System.Drawing.Drawing2D.LineCap.NoAnchor;
			pe.EndCap			= System.Drawing.Drawing2D.LineCap.ArrowAnchor;
			Pen	pe1				= new Pen(Color.Red,2);
			pe1.StartCap		= System.Drawing.Drawing2D.LineCap.NoAnchor;
			pe1.EndCap			= System.Drawing.Drawing2D.LineCap.NoAnchor;
			GDILine line		= new GDILine(x,h1,x,0,pe);
			GDILine line1		= new GDILine(x+width,h2,x+width,0,pe);
			GDILine line2		= new GDILine(x,h1,x+width,h2,pe1);

			m_drawing.Add(new GDIText(x,h1,Convert.ToString(Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORLEN,(float)d.Height1),3)),
                  fSize,"Arial",FontStyle.Regular));
			m_drawing.Add(new GDIText(x+width,h2,Convert.ToString(Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORLEN,(float)d.Height2),3)),
                  fSize,"Arial",FontStyle.Regular));

			m_drawing.Add(line);
			m_drawing.Add(line1);
			m_drawing.Add(line2);

		}


		private void DrawShrinkage(Shrinkage s, float beamLength,float fSize)
		{
			float	x				= (float)s.Position.X;
			float	length			= (float)s.Length;
			// The band height is a fiftieth of the beam length on the negative side. The strain
			// label sits at the band's middle, twice the band height out, rounded without unit
			// conversion.
			float fSegHeight		= (float) beamLength/50;

			float[] px				= new float[4];
			float[] py				= new float[4];

			px[0]					= x;
			py[0]					= 0;
			px[1]					= x;
			py[1]					= -fSegHeight;
			px[2]					= x+length;
			py[2]					= -fSegHeight;
			px[3]					= x+length;
			py[3]					= 0;

			GDIPolyLine pl			= new GDIPolyLine(px,py,2,Color.Blue,DashStyle.Solid,Color.PowderBlue);
			m_drawing.Add(new GDIText(x+length/2,-fSegHeight*2,Convert.ToString(Math.Round(s.Eps,3)),
               fSize,"Arial",FontStyle.Regular));
			m_drawing.Add(pl);

		}

		private void DrawTemperature(Temperature t, float beamLength,float fSize)
		{
			float	x				= (float)t.Position.X;
			float	length			= (float)t.Length;
			// Same band geometry as shrinkage but in other colours. TemperatureValue is rounded
			// but not unit converted.
			float fSegHeight		= (float) beamLength/50;

			float[] px				= new float[4];
			float[] py				= new float[4];

			px[0]					= x;
			py[0]					= 0;
			px[1]					= x;
			py[1]					= -fSegHeight;
			px[2]					= x+length;
			py[2]					= -fSegHeight;
			px[3]					= x+length;
			py[3]					= 0;

			GDIPolyLine pl			= new GDIPolyLine(px,py,2,Color.OrangeRed,DashStyle.Solid,Color.Orange);
			m_drawing.Add(new GDIText(x+length/2,-fSegHeight*2,Convert.ToString(Math.Round(t.TemperatureValue,3)),
               fSize,"Arial",FontStyle.Regular));
			m_drawing.Add(pl);

		}
		private void r_workspace_DrawEvent(object sender, DrawEventArgs e)
		{
			// Chart draw events are ignored until m_NeedsInit is cleared, except while the
			// RESULTS task is shown. Only the OGL/REPORTS branch of Refresh clears it.
			if(!m_NeedsInit || m_TaskName == "RESULTS")
				Draw(e.Points, e.Color, e.Label, e.PlotType);
		}
		private void r_workspace_DrawClassAreaEvent(object sender, DrawEventArgs e)
		{
			if(!m_NeedsInit || m_TaskName == "RESULTS")
				DrawClassArea(e.Points, e.Color, e.Label, e.PlotType);
		}
		private void r_workspace_DrawReactionsEvent(object sender, DrawEventArgs e)
		{
			if(!m_NeedsInit || m_TaskName == "RESULTS")
				DrawReactions(e.Points, e.Color, e.Label);
		}
		private void r_workspace_DoBeforeDrawEvent(object sender, DoBeforeDrawEventArgs e)
		{
			if(!m_NeedsInit || m_TaskName == "RESULTS")
				DoBeforeDrawing(e.Label);
		}
		private void r_workspace_DoAfterDrawEvent(object sender, EventArgs e)
		{
			if(!m_NeedsInit || m_TaskName == "RESULTS")
				DoAfterDrawing();
		}
		private void Draw(PointF[] points, System.Drawing.Color color, string label, PLOT_TYPE plotType)
		{
			// Each call appends a new series to Group0, so series pile up until a before-draw or
			// clear event empties the group.
			if(Chart!= null)
			{
				// The axis limits depend on the plot type and are worked out by the form.
				SetChartExtents(plotType);
			
				ChartDataSeriesCollection list = Chart.ChartGroups.Group0.ChartData.SeriesList;

				ChartDataSeries s1	= list.AddNewSeries();
			
				Chart.ChartGroups.Group0.ChartType  = Chart2DTypeEnum.XYPlot;
				s1.Label							= label;
				s1.LegendEntry						= true;
				// The point count is set before CopyDataIn so the series length matches the
				// supplied array.
				s1.PointData.Length					= points.Length;
				s1.SymbolStyle.Shape				= SymbolShapeEnum.None;
				s1.LineStyle.Color					= color;
				s1.LineStyle.Thickness				= 1;

				s1.PointData.CopyDataIn(points);
			}
		}
		/// <summary>
		/// Group1 is cleared first, so only the latest class area series is ever shown.
		/// </summary>
		private void DrawClassArea(PointF[] points, System.Drawing.Color color, string label, PLOT_TYPE plotType)
		{
			if(Chart!= null)
			{
				SetChartExtents(plotType);
			
				ChartDataSeriesCollection list = Chart.ChartGroups.Group1.ChartData.SeriesList;
				list.Clear();
				ChartDataSeries s1	= list.AddNewSeries();
			
				Chart.ChartGroups.Group1.ChartType	= Chart2DTypeEnum.Area;
				s1.Label							= label;
				s1.LegendEntry						= true;
				s1.PointData.Length					= points.Length;
				s1.LineStyle.Color					= color;
				s1.LineStyle.Pattern				= LinePatternEnum.Solid ;
				s1.SymbolStyle.Shape				= SymbolShapeEnum.None;

				// Points are handled in pairs (0,1), (2,3) and so on. Both points of a pair get
				// Y=1 when either input Y matches the values for the plot type, otherwise
				// float.MaxValue. For KAPPA with input Ys 0,2,0,0, the first pair becomes 1,1 and
				// the second MaxValue,MaxValue.
				PointF[] p1							= new PointF[points.Length];
				for (int i = 0; i < points.Length; i++)
				{
					p1[i].X							= points[i].X;
					
					if(plotType==PLOT_TYPE.KAPPA)
					{
						// With an odd point count, the last even index has no partner and is
						// skipped, so its Y keeps the array default of 0.
						if(i%2==0 && i!=p1.Length-1)
						{
							if( points[i].Y == 1||
								points[i].Y == 2||
								points[i+1].Y == 1||
								points[i+1].Y == 2)
							{
								p1[i].Y   = 1.0F; 
								p1[i+1].Y =1.0F; 
							}
							else
							{
								p1[i].Y   = float.MaxValue; 
								p1[i+1].Y = float.MaxValue; 
							}
						}
					}
					else
					{
						if(i%2==0 && i!=p1.Length-1)
						{
							if( points[i].Y == 3||
								points[i].Y == 4||
								points[i+1].Y == 3||
								points[i+1].Y == 4)
							{
								p1[i].Y   = 1;
								p1[i+1].Y = 1; 
							}
							else
							{
								p1[i].Y   = float.MaxValue;
								p1[i+1].Y = float.MaxValue; 
							}
						}
					}
				}
				s1.PointData.CopyDataIn(p1);
			}
		}
		public void SetChartExtents(PLOT_TYPE last_Plot_Type)
		{
			// Does nothing without a view. The plot type is stored on the form before it
			// recomputes its extents.
			if(_view!=null)
			{
				((frmOGLDesigner)_view).Last_Plot_Type = last_Plot_Type;
				((frmOGLDesigner)_view).SetChartExtents();
			}
		}

		private void DrawReactions(PointF[] points, System.Drawing.Color color, string label)
		{
			if(Chart!= null)
			{
				// The X axis ends at the last mesh node's position, converted for display.
				Chart.ChartArea.AxisX.Max	= CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,
                                          (float)Beam.MeshedModel.Nodes[Beam.MeshedModel.Nodes.Length-1]);
				Chart.ChartArea.AxisY.AutoMin = true;
				ChartDataSeriesCollection list = Chart.ChartGroups.Group0.ChartData.SeriesList;

				ChartDataSeries s1	= list.AddNewSeries();
			
				Chart.ChartGroups.Group0.ChartType  = Chart2DTypeEnum.XYPlot;
				s1.Label							= label;
				s1.LegendEntry						= true;
				s1.PointData.Length					= points.Length;
				s1.LineStyle.Color					= color;
				s1.LineStyle.Pattern				= LinePatternEnum.Solid ;
				// The thick line width makes each break-separated reaction segment read as a bar.
				s1.LineStyle.Thickness				= 10;
				s1.SymbolStyle.Shape				= SymbolShapeEnum.None;

				// Each reaction becomes three points: the axis foot, the reaction value and a pair
				// equal to the group's Hole value, which breaks the line. A reaction of 5 at x=2
				// gives (2,0), (2,5), then the hole pair.
				PointF[] p1							= new PointF[points.Length*3];
				int counter=0;
				for (int i = 0; i < points.Length; i++)
				{
					p1[counter].X					= points[i].X;
					p1[counter].Y					= 0.0F;
					counter++;
					p1[counter].X					= points[i].X;
					p1[counter].Y					= points[i].Y;
					counter++;
					p1[counter].X					= Convert.ToSingle(Chart.ChartGroups.Group0.ChartData.Hole);
					p1[counter].Y					= Convert.ToSingle(Chart.ChartGroups.Group0.ChartData.Hole);
					counter++;
				}
				s1.PointData.CopyDataIn(p1);
			}
		}
		
		/// <summary>
		/// Returns null and adds nothing when there is no chart or no meshed model. Otherwise it
		/// adds one box marker per mesh node on the axis and replaces the X axis value labels.
		/// </summary>
		private ChartDataSeries DrawNodes()
		{
			if(Chart!= null && Beam.MeshedModel!=null)
			{
				ChartDataSeriesCollection list = Chart.ChartGroups.Group0.ChartData.SeriesList;

				ChartDataSeries s1	= list.AddNewSeries();
				s1.Label			= r_BeamApp.Document.Construction.Mediator.Resources.GetString("NAME_POSITION");
				s1.LegendEntry		= true;
				s1.PointData.Length = Beam.MeshedModel.Nodes.Length;
				s1.SymbolStyle.Size = 3;
				s1.SymbolStyle.Shape= SymbolShapeEnum.Box;
				s1.SymbolStyle.Color= Color.MediumBlue;
				s1.LineStyle.Pattern= LinePatternEnum.None;

				Chart.ChartArea.AxisX.ValueLabels.Clear();
				for(int i=0;i<Beam.MeshedModel.Nodes.Length;i++)
				{
					s1.X[i]			= CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,(float)Beam.MeshedModel.Nodes[i]);
					
					// The label text is rounded in internal units to X_Plot_mm_Decimals before
					// conversion, while the label position uses the unrounded converted value.
					Chart.ChartArea.AxisX.ValueLabels.Add(
                     CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,(float)Beam.MeshedModel.Nodes[i]),
                     Convert.ToString(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,Math.Round(Beam.MeshedModel.Nodes[i],Global_Classes.CCS_Number.X_Plot_mm_Decimals))));
					s1.Y[i]			= 0;
				}
				return s1;
			}
			return null;

		}
		
		/// <summary>
		/// Needs a meshed model even though only support positions are read. Each support becomes
		/// one triangle marker at y=0.
		/// </summary>
		private ChartDataSeries DrawSupports()
		{
			if(Chart!= null && Beam.MeshedModel!=null)
			{
				ChartDataSeriesCollection list = Chart.ChartGroups.Group0.ChartData.SeriesList;

				ChartDataSeries s1	= list.AddNewSeries();
				s1.Label			= r_BeamApp.Document.Construction.Mediator.Resources.GetString("NAME_SUPPORTS");
				s1.LegendEntry		= true;
				s1.PointData.Length = Beam.BeamSupports.NumberOfChildren;
				s1.SymbolStyle.Size = 10;
				s1.SymbolStyle.Shape= SymbolShapeEnum.Tri;
				s1.SymbolStyle.Color= Color.Gold;
				s1.LineStyle.Pattern= LinePatternEnum.None;

				for(int i=0;i<s1.PointData.Length;i++)
				{
					s1.X[i]			= CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,(float)Beam.BeamSupports[i].Position.X);
					s1.Y[i]			= 0;
				}
				return s1;
			}
			return null;

		}
		private void DoAfterDrawing()
		{
			if(Chart!= null)
			{
         try
         {
            // Repaint is switched off around Refresh and back on afterwards. Any exception from
            // this block is dropped, so a chart failure does not reach the workspace event.
            Chart.Repaint		= false;
            Chart.Refresh();
            Chart.Repaint		= true;
         }
         catch
         {
         }

			}
		}
		
		private void DoBeforeDrawing(string label)
		{
			if(Chart!= null)
			{
				// Runs at the start of each results drawing pass. It resets the X limit and
				// header, empties both groups and lays down node and support markers before any
				// Draw calls add series.
				Chart.ChartArea.AxisX.Max	= CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,
                                          (float)Beam.MeshedModel.Nodes[Beam.MeshedModel.Nodes.Length-1]);
				Chart.Header.Text = label;
				ChartDataSeriesCollection list = Chart.ChartGroups.Group0.ChartData.SeriesList;
				list.Clear();
				list = Chart.ChartGroups.Group1.ChartData.SeriesList;
				list.Clear();
				DrawNodes();
				DrawSupports();
			}
		}
		/// <summary>
		/// Same reset as DoBeforeDrawing, but the header is blanked and the X axis limit is left as
		/// it was.
		/// </summary>
		private void r_workspace_ClearDrawingEvent(object sender, System.EventArgs e)
		{
			if(Chart!= null)
			{
				Chart.Header.Text = "";
				ChartDataSeriesCollection list = Chart.ChartGroups.Group0.ChartData.SeriesList;
				list.Clear();
				list = Chart.ChartGroups.Group1.ChartData.SeriesList;
				list.Clear();
				DrawNodes();
				DrawSupports();
			}
		}
		private void pNotifyOpenCalled(object sender, System.EventArgs args)
		{
			Refresh();

		}
		private void pNotifyAddedCalled(object sender, System.EventArgs args)
		{
			Refresh();
		}
		private void pNotifyRemovedCalled(object sender, System.EventArgs args)
		{
			Refresh();
		}
		private void pNotifySelectedCalled(object sender, System.EventArgs args)
		{
		}
		private void pNotifyModifiedCalled(object sender, System.EventArgs args)
		{
			Refresh();
		}
		private void r_workspace_UnitsChangedCalled(object sender, EventArgs e)
		{
		}
	
		/// <summary>
		/// Does nothing until a view is attached. The OGL and REPORTS tasks share the 3D panel
		/// branch.
		/// </summary>
		private void Refresh()
		{
			if(_view!=null)
			{
				switch(m_TaskName)
				{
					
					case "REPORTS":
					case "OGL":
						((frmOGLDesigner)_view).panelOGL.Visible = true;
						((frmOGLDesigner)_view).c1Chart1.Visible = false;
						((frmOGLDesigner)_view).sC1.Visible = false;
						((frmOGLDesigner)_view).uclReport1.Visible = false;
	
						((frmOGLDesigner)_view).AddButtonsForOGL();
						// The panel receives the beam as its geometry source, or null when no beam
						// is active.
						Global_Classes.Component node;
						if(Beam!=null)
							node			= Beam;
						else
							node			= null;
						// A full initialisation rebuilds the panel with both visitors and
						// reapplies any saved panel state. Otherwise the panel only swaps its
						// geometry source and keeps its current camera.
						if(m_Init || m_NeedsInit)
						{
							m_NeedsInit		= false;
							((frmOGLDesigner)_view).panelOGL.Initialize(VIEWPORT_TYPE.PERSPECTIVE,
								(Global_Classes.IVisitorHost)node,
								m_OglVisitor,
								m_OglNameVisitor);
							// State written by SetOGLStateToWorkspace on save or close.
							OGLPanelState state = (OGLPanelState)r_BeamApp.Document.ObserverStateData["panelOGLPerspective"];
							if(state!=null)
							{
								((frmOGLDesigner)_view).panelOGL.setView(state.ViewPortType);
								((frmOGLDesigner)_view).panelOGL.DrawAxis	= state.DrawAxis;
								((frmOGLDesigner)_view).panelOGL.DrawNames	= state.DrawNames;
								((frmOGLDesigner)_view).panelOGL.OrthoZoom	= state.OrthoZoom;
								((frmOGLDesigner)_view).panelOGL.Camera	= state.OGLCamera;
							}
						}
						else
							((frmOGLDesigner)_view).panelOGL.SetGeometrySource((Global_Classes.IVisitorHost)node);
						break;
					
					case "RESULTS":
						((frmOGLDesigner)_view).panelOGL.Visible = false;
						((frmOGLDesigner)_view).c1Chart1.Visible = true;
						((frmOGLDesigner)_view).sC1.Visible = false;
						((frmOGLDesigner)_view).uclReport1.Visible = false;
						((frmOGLDesigner)_view).AddButtonsForChart();
						
						// Removing before adding keeps exactly one handler attached across
						// repeated RESULTS refreshes.
						Chart.MouseDown -=new MouseEventHandler(c1Chart1_MouseDown);
						Chart.MouseDown +=new MouseEventHandler(c1Chart1_MouseDown);
						break;
					
					case "LOADS":
						((frmOGLDesigner)_view).panelOGL.Visible = false;
						((frmOGLDesigner)_view).c1Chart1.Visible = false;
						((frmOGLDesigner)_view).sC1.Visible = true;
						((frmOGLDesigner)_view).uclReport1.Visible = false;

						((frmOGLDesigner)_view).AddButtonsForGDI();
						
						// Load drawing runs only when a beam is active. PaintLoads then needs
						// m_SelectedLCName to match a case.
						if(Beam!=null)
						{
							PaintLoads();
						}
						break;

				}
				// The view is refreshed for every task, including names that matched no branch.
				_view.Refresh();
			}
		}

		#region architecture methods


		protected override void setCommands(PriveVex.UIToolkit.UIProcess.IView view)
		{

		}

		protected override void setViewDataBindings(PriveVex.UIToolkit.UIProcess.IView view)
		{
		}

		protected override void setTypedViewReference(PriveVex.UIToolkit.UIProcess.IView view)
		{
			// The panel starts with no geometry source and all three visitors. A later Refresh
			// supplies the beam.
			_view							= (WinFormView)view;
			ElleDor.OGLPanel panelOGL	= ((frmOGLDesigner)_view).panelOGL;
			panelOGL.Initialize(VIEWPORT_TYPE.PERSPECTIVE,
				(Global_Classes.IVisitorHost)null,
				m_OglVisitor,
				m_OglNameVisitor,
				m_ClearUpdateVisitor);

			// The surface container is bound to m_drawing here, so the LOADS helpers draw into the
			// list this container holds.
			r_sc1							= ((frmOGLDesigner)_view).sC1;
			r_sc1.Initialize(m_drawing);
				

			((EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace()).Site.getSelectionProvider().AddSelectionChangedListener(this);
		}
		public void SelectionChanged(SelectionChangedEventArgs args)
		{
			// The selection array is read by position: 0 is the task name, 1 the application, 2
			// the init flag, 3 the load case name and 4 an optional report. Casts throw if the
			// types differ.
			object[] obj		= ((IStructuredSelection)args.GetSelection()).ToArray() ;
			m_TaskName			= (string)obj[0];
			m_Init				= (bool) obj[2];
			r_BeamApp			= (EC4_Beam.EC4BeamApp.EC4BeamApplication)obj[1];
			m_SelectedLCName	= (string)obj[3];
			// A report is kept only for the REPORTS task and only when one was supplied.
			if(m_TaskName == "REPORTS" && obj[4] !=null)
			{
				XtraReport report			= (XtraReport)obj[4];
				m_Report					= report;

			}
			
			Refresh();
		}
		protected override void viewClosed()
		{
			// The listener and workspace handlers are removed before the view goes away, so no
			// further notifications reach this controller.
			base.removeViewWidget(_view);
			_widgetBuilder				= null;
			((EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace()).Site.getSelectionProvider().RemoveSelectionChangedListener(this);
			DetachWorkspaceEvents();
			// Must run before the view is disposed, because it reads the panel settings from the
			// view.
			SetOGLStateToWorkspace();
			if(m_TaskName == "RESULTS")
				Chart.MouseDown -= new MouseEventHandler(c1Chart1_MouseDown);
			if(_view	!=null)
			{
				_view.Dispose();
				_view=null;
			}
			base.viewClosed();
		}

		private void SetOGLStateToWorkspace()
		{
			if(_view!=null)
			{

				// Captures the camera, viewport type, axis and name toggles and orthographic zoom
				// for Refresh to restore.
				OGLPanelState state	= new OGLPanelState();
				state.OGLCamera		= ((frmOGLDesigner)_view).panelOGL.Camera;
				state.ViewPortType	= ((frmOGLDesigner)_view).panelOGL.GetView();
				state.DrawAxis		= ((frmOGLDesigner)_view).panelOGL.DrawAxis;
				state.DrawNames		= ((frmOGLDesigner)_view).panelOGL.DrawNames;
				state.OrthoZoom		= ((frmOGLDesigner)_view).panelOGL.OrthoZoom;
				// Any earlier entry is removed first, so Add never meets an existing key and the
				// latest snapshot replaces it.
				if(r_BeamApp.Document.ObserverStateData.ContainsKey("panelOGLPerspective"))
					r_BeamApp.Document.ObserverStateData.Remove("panelOGLPerspective");
				r_BeamApp.Document.ObserverStateData.Add("panelOGLPerspective",state);

			}			
		}

		private void c1Chart1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			double valX				= 0;
			double valY				= 0;
			((frmOGLDesigner)_view).c1Chart1.ChartGroups.Group0.CoordToDataCoord(e.X,e.Y,ref valX,ref valY);	
			// The click is turned into Group0 data coordinates, converted back to internal units
			// with U_E2I and handed to the workspace for picking.
			r_workspace.PickInChart(CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,(float)valX),
               CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,(float)valY));
		}

		private void r_workspace_BeforeSaveEvent(object sender, System.EventArgs e)
		{
			// Keeps the document's saved panel state current with the view when it is written.
			SetOGLStateToWorkspace();
		}


#endregion
	}
}
