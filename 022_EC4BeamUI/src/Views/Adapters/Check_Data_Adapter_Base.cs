using System;
using System.Drawing;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.EC4BeamApp;
using EC4.BaseTypes;
using EC4_UI.Events;
using Global_Classes;

namespace EC4_Beam_UI.Views.Adapters
{
  /// <summary>
  /// PoE data adapter providing resources and hooks to UI
  /// </summary>
  public class Check_Data_Adapter_Base
  {
    /// <summary>
    /// Application the adapter reads its resources and active beam from; set once by the
    /// constructor.
    /// </summary>
    protected EC4BeamApplication r_BeamApp;

    protected Resourcer Res {
      get { return r_BeamApp.Document.Construction.Mediator.Resources; }
    }

    /// <summary>
    /// Cast of the active sub-root, read on each access, so it follows whichever beam is active at
    /// that moment.
    /// </summary>
    protected Beam Beam {
      get { return (Beam)r_BeamApp.Document.Construction.ActiveSubRoot; }
    }

    public Check_Data_Adapter_Base(EC4BeamApplication beamApp) {
      r_BeamApp = beamApp;
    }
    #region Events

    /// <summary>
    /// The UI event directed to the drawing widget
    /// </summary>
    public event DrawEventHandler DrawEvent;
    /// <summary>
    /// The UI event triggered before the drawing starts
    /// </summary>
    public event DoBeforeDrawEventHandler DoBeforeDrawEvent;
    /// <summary>
    /// The UI event triggered after the drawing has finished
    /// </summary>
    public event EventHandler DoAfterDrawEvent;
    /// <summary>
    /// The UI event directed to the drawing widget
    /// </summary>
    public event DrawEventHandler StartGridDrawEvent;
    /// <summary>
    /// The UI event directed to the drawing widget
    /// </summary>
    public event DrawEventHandler DrawToGridEvent;
    /// <summary>
    /// The UI event directed to the drawing widget
    /// </summary>
    public event DrawStringsEventHandler DrawStringsGridEvent;
    /// <summary>
    /// The UI event directed to the drawing widget
    /// </summary>
    public event EventHandler EndGridDrawEvent;
    public event PostMessageEventHandler PostMessageEvent;
    #endregion

    /// <summary>
    /// UI hook for the drawing widget.
    /// </summary>
    /// <param name="points">Array of points</param>
    protected void Draw(PointF[] points, Color color, string label, PLOT_TYPE plotType) {
      DrawEvent(this, new DrawEventArgs(points, color, label, plotType));
    }

    /// <summary>
    /// UI hook for the drawing widget.
    /// </summary>
    protected void DoAfterDrawing() {
      DoAfterDrawEvent(this, EventArgs.Empty);
    }

    protected void DoBeforeDrawing(string label, PLOT_TYPE plotType) {
      DoBeforeDrawEventArgs eventArgs = new DoBeforeDrawEventArgs(label,plotType);
      DoBeforeDrawEvent(this, eventArgs);
    }
    /// <summary>
    /// UI hook for the drawing widget.
    /// </summary>
    /// <param name="points">Array of points</param>
    protected void StartGridDraw(PointF[] points) {
      StartGridDrawEvent(this, new DrawEventArgs(points, Color.Navy, " ", PLOT_TYPE.LINE));
    }

    /// <summary>
    /// UI hook for the drawing widget.
    /// </summary>
    /// <param name="points">Array of points</param>
    protected void DrawToGrid(PointF[] points, string label) {
      DrawToGridEvent(this, new DrawEventArgs(points, Color.Navy, label, PLOT_TYPE.LINE));
    }
    

    /// <summary>
    /// UI hook for the drawing widget.
    /// </summary>
    /// <param name="strings">Array of strings</param>
    protected void DrawStringsToGrid(string[] strings, string label) {
      DrawStringsGridEvent(this, new DrawStringsEventArgs(strings, label));
    }


    /// <summary>
    /// UI hook for the drawing widget.
    /// </summary>
    protected void EndGridDraw() {
      // Ends a grid drawing begun by StartGridDraw; callers are expected to pair the two.
      EndGridDrawEvent(this, EventArgs.Empty);
    }

    /// <summary>
    /// UI hook posting messages to the message widget
    /// </summary>
    /// <param name="severity">message severity</param>
    protected void PostMessage(PriveVex.Common.Messenger.SeverityType severity, string recommendation, string url, string text, string name) {
      // Unlike the drawing hooks, posting a message with no subscriber is silently skipped.
      if (PostMessageEvent != null) {
        PostMessageEventArgs eventArgs = new PostMessageEventArgs(severity, recommendation, url, text, name);
        PostMessageEvent(this, eventArgs);
      }
    }
  }
}
