/*
 * Event data for drawing requests: a color, label and plot type, plus either point coordinates or
 * string data and an optional column name. Each constructor fills the fields it does not take with
 * an empty array or an empty string, so handlers can test Length or compare strings instead of
 * checking for null.
 */
using System;
using System.Drawing;

namespace EC4_UI.Events
{
	/// <summary>
	/// Summary description for DrawEventArgs.
	/// </summary>
	public class DrawEventArgs:System.EventArgs
	{
		private readonly System.Drawing.PointF[] m_Points;
        private readonly string[] m_Strings;
		private readonly System.Drawing.Color m_Color;
		private readonly string m_Label;
		private readonly PLOT_TYPE m_PlotType;
        private readonly string m_colName;

		public DrawEventArgs(PointF[] points, Color color, string label, PLOT_TYPE plotType)
		{
			// The caller's array is stored as is, not copied, so later changes to it show through
			// Points.
			m_Points = points;
			m_Color = color;
			m_Label = label;
			m_PlotType = plotType;
			m_Strings = new string[0];
			m_colName = "";
		}
		/// <summary>
		/// Carries no data series: Points and Strings are both empty arrays.
		/// </summary>
		public DrawEventArgs(Color color, string label, PLOT_TYPE plotType)
		{
			m_Points = new PointF[0];
			m_Color = color;
			m_Label = label;
			m_PlotType = plotType;
			m_Strings = new string[0];
			m_colName = "";
		}
        /// <summary>
        /// String data instead of points; Points is an empty array and ColName an empty string.
        /// </summary>
        public DrawEventArgs(string[] points, Color color, string label, PLOT_TYPE plotType)
        {
            m_Strings = points;
            m_Color = color;
            m_Label = label;
            m_PlotType = plotType;
            m_Points = new PointF[0];
            m_colName = "";
        }
        /// <summary>
        /// Same as the string-data constructor, but it also records a column name.
        /// </summary>
        public DrawEventArgs(string[] points, Color color, string label, PLOT_TYPE plotType, string colName)
        {
            m_Strings = points;
            m_Color = color;
            m_Label = label;
            m_PlotType = plotType;
            m_Points = new PointF[0];
            m_colName = colName;
        }

		public PointF[] Points
		{
			get { return m_Points; }
		}
        public string[] Strings
        {
            get { return m_Strings; }
        }
        
		public Color Color
		{
			get { return m_Color; }
		}

		public string Label
		{
			get { return m_Label; }
		}
		public PLOT_TYPE PlotType
		{
			get { return m_PlotType; }
		}

        public string ColName
        {
            get { return m_colName; }
        }
	}
}
