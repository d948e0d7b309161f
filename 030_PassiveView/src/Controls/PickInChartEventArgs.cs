/*
 * Wraps a pick point in chart coordinates as two readonly doubles, fixed once constructed.
 */
using System;


namespace PassiveView.Controls{
  public class PickInChartEventArgs:EventArgs{
    public readonly double X;
    public readonly double Y;
    public PickInChartEventArgs(double x, double y){
      X=x;
      Y=y;
    }
  }
}
