/*
 * Turns drawing, grid-filling and message requests from check adapters into events raised with
 * this object as sender, so a view that subscribes can plot curves and reactions and fill table
 * rows. Subclasses call the protected helpers, and each one wraps its arguments in the matching
 * event-args object. The grid helpers fix the colour to navy and the plot type to FLOAT. The Res
 * and Slab properties read the application's current document on every access rather than caching
 * it.
 */
namespace EC4_Slab_UI.Views.Adapters  
{
	using EC4_Slab.EC4SlabApp;
	using Global_Classes;
	using EC4_Slab.Construction_Data_Structure;
	using EC4_Slab.Construction_Data_Structure.Composite_Children;
	using EC4_UI.Events;
	using PriveVex.Common.Messenger;

	public class Check_Data_Adapter_Base
	{
		#region Events
		public event DrawEventHandler DrawEvent;
		public event DoBeforeDrawEventHandler DoBeforeDrawEvent;
		public event System.EventHandler DoAfterDrawEvent;
		public event DrawEventHandler StartGridDrawEvent;
		public event DrawEventHandler DrawToGridEvent;
		public event DrawReactionsEventHandler DrawReactionsEvent;
		public event DrawStringsEventHandler DrawStringsGridEvent;
		public event DrawDoublesEventHandler DrawDoublesGridEvent;
		public event System.EventHandler EndGridDrawEvent;
		public event PostMessageEventHandler PostMessageEvent;
		#endregion

		#region Members
		/// <summary>
		/// Set once by the constructor. Both properties below read through it each time, so they
		/// follow whichever document and active sub-root the application holds at that moment.
		/// </summary>
		protected EC4_Slab.EC4SlabApp.EC4SlabApplication r_SlabApp;
		#endregion

		#region Properties
		protected EC4.BaseTypes.Resourcer Res
		{
			get
			{
				return ((Global_Classes.ApplicationBase)r_SlabApp).Document.Construction.Mediator.Resources;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException when the active sub-root is not a Slab.
		/// </summary>
		protected Slab Slab
		{
			get
			{
				return (Slab)((Global_Classes.ApplicationBase)r_SlabApp).Document.Construction.ActiveSubRoot;
			}
		}
		#endregion
		
		#region Construction
		public Check_Data_Adapter_Base(EC4_Slab.EC4SlabApp.EC4SlabApplication SlabApp)
		{
			r_SlabApp = SlabApp;
		}
		#endregion

		#region Member Functions
		/// <summary>
		/// This raiser and the drawing and grid raisers below invoke their event without checking
		/// for subscribers, so a handler must be attached before a subclass calls them.
		/// </summary>
		protected void DrawReactions(System.Drawing.PointF[] points, System.Drawing.Color color, string label, EC4_UI.Events.PLOT_TYPE  plotType)
		{
			DrawEventArgs e = new DrawEventArgs ( points, color, label, plotType);

			DrawReactionsEvent(this, e);
		}

		protected void Draw(System.Drawing.PointF[] points, System.Drawing.Color color, string label, EC4_UI.Events.PLOT_TYPE  plotType = EC4_UI.Events.PLOT_TYPE.Normal)
		{
			DrawEvent(this, new DrawEventArgs(points, color, label, plotType));
		}

		protected void DoAfterDrawing()
		{
			DoAfterDrawEvent(this, System.EventArgs.Empty);
		}

		protected void DoBeforeDrawing(string label, EC4_UI.Events.PLOT_TYPE  plotType = EC4_UI.Events.PLOT_TYPE.Normal)
		{
			DoBeforeDrawEventArgs e = new DoBeforeDrawEventArgs(label, plotType);

			DoBeforeDrawEvent(this, e);
		}

		protected void StartGridDraw(System.Drawing.PointF[] points)
		{
			StartGridDrawEvent(this, new DrawEventArgs(points, System.Drawing.Color.Navy, " ", EC4_UI.Events.PLOT_TYPE.FLOAT));
		}

		/// <summary>
		/// Uses the same fixed navy colour, blank label and FLOAT type as the PointF overload, and
		/// also passes colName through in the event args.
		/// </summary>
		protected void StartGridDraw(string[] points, string colName)
		{
			StartGridDrawEvent(this, new DrawEventArgs(points, System.Drawing.Color.Navy, " ", EC4_UI.Events.PLOT_TYPE.FLOAT,colName));
		}

		protected void DrawToGrid(string[] points, string label)
		{
			DrawToGridEvent(this, new DrawEventArgs(points, System.Drawing.Color.Navy, label, EC4_UI.Events.PLOT_TYPE.FLOAT));
		}

		protected void DrawToGrid(System.Drawing.PointF[] points, string label)
		{
			DrawToGridEvent(this, new DrawEventArgs(points, System.Drawing.Color.Navy, label, EC4_UI.Events.PLOT_TYPE.FLOAT));
		}

		protected void DrawStringsToGrid(string[] strings, string label)
		{
			DrawStringsGridEvent(this, new DrawStringsEventArgs(strings, label));
		}

		protected void DrawDoubleToGrid(double[] values, string label)
		{
			DrawDoublesGridEvent(this, new DrawDoublesEventArgs(values, label));
		}

		protected void EndGridDraw()
		{
			EndGridDrawEvent(this, System.EventArgs.Empty);
		}

		/// <summary>
		/// Raised only when at least one handler is attached; with none, the message is dropped
		/// silently.
		/// </summary>
		protected void PostMessage(SeverityType severity, string recommendation, string url, string text, string name)
		{
			if(this.PostMessageEvent != null)
			{
				PostMessageEventArgs e = new PostMessageEventArgs(severity, recommendation, url, text, name);
				this.PostMessageEvent(this, e);
			}

			return;
		}
		#endregion
	}
}
