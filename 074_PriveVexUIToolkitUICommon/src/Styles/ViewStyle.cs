/*
 * Holds appearance settings for view items and builds them from configuration. On the first
 * CreateStyle call, ViewStyleFactory reads every ViewStyle node under ViewComponents/ViewStyles in
 * the application configuration and turns its color, gradient and shade attributes into ViewStyle
 * objects, cached by id. Later calls only look in that cache. When the configuration cannot be
 * read or holds no styles, fixed default and container styles built in the constructor are
 * returned. GetColor parses either a color name or a semicolon-separated red, green and blue
 * triple.
 */
using System;
using System.Xml.XPath;
using System.Drawing;
using System.Collections.Specialized;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using PriveVex.Common.Configuration;
using PriveVex.UIToolkit.UICommon.Configuration.Settings;

namespace PriveVex.UIToolkit.UICommon.Styles
{
	public class ViewStyle
	{
		public const string STYLES_FILENAME_GRID = @"..\data\styles\grid.appearances.ctstyles";
		public const string STYLES_FILENAME_TREE = @"..\data\styles\treelist.appearances.ctstyles";

		private string m_id;
		private int m_shadeWidth;
		private Color m_shadeColor;
		private Color m_backColor;
		private Color m_backColor2;
		private Color m_foreColor;
		private bool m_gradientEnabled;
		private Font m_font;

		/// <summary>
		/// Starts empty rather than null, so Postfix returns an empty string until it is set.
		/// </summary>
		private string m_postFix = string.Empty;

		private string m_class = string.Empty;

		/// <summary>
		/// Only the id is set here. Colors stay Color.Empty, the shade width 0, the gradient off
		/// and the font null until they are assigned.
		/// </summary>
		public ViewStyle(string id)
		{
			m_id = id;
		}

		public string Id
		{
			get{return m_id;}
			set{m_id = value;}
		}

		public int ShadeWidth
		{
			get{return m_shadeWidth;}
			set{m_shadeWidth = value;}
		}

		public Color ShadeColor
		{
			get{return m_shadeColor;}
			set{m_shadeColor = value;}
		}
		public Color BackColor
		{
			get{return m_backColor;}
			set{m_backColor = value;}
		}

		public Color BackColor2
		{
			get{return m_backColor2;}
			set{m_backColor2 = value;}
		}

		public Color ForeColor
		{
			get{return m_foreColor;}
			set{m_foreColor = value;}
		}

		public bool GradientEnabled
		{
			get{return m_gradientEnabled;}
			set{m_gradientEnabled = value;}
		}

		public Font Font
		{
			get{return m_font;}
			set{m_font = value;}
		}

		public string Postfix
		{
			get{return m_postFix;}
			set{m_postFix = value;}
		}
	}


	public class ViewStyleFactory
	{
		/// <summary>
		/// Cache of loaded styles keyed by id. It is null until the first CreateStyle call, so it
		/// also records whether loading has been tried.
		/// </summary>
		private HybridDictionary m_styles;
		private ViewStyle m_defaultStyle;
		private ViewStyle m_defaultContainerStyle;

		/// <summary>
		/// Internal, so instances are created only inside this assembly.
		/// </summary>
		internal ViewStyleFactory()
		{
			m_defaultStyle = new ViewStyle("default");
			m_defaultStyle.BackColor = Color.White;
			m_defaultStyle.ForeColor = Color.Black;
			m_defaultStyle.ShadeColor = Color.White;

			m_defaultContainerStyle = new ViewStyle("defaultContainer");
			m_defaultContainerStyle.BackColor = Color.WhiteSmoke;
			m_defaultContainerStyle.ForeColor = Color.Black;
			m_defaultContainerStyle.ShadeColor = Color.WhiteSmoke;
		}

		/// <summary>
		/// The first call loads every configured style into the cache and returns the one matching
		/// id, or null if none matches (a default style when none are configured). Later calls only
		/// look up the cache.
		/// </summary>
		public ViewStyle CreateStyle(string id, bool isContainerStyle)
		{
			ViewStyle style = null;
			if(m_styles == null)
			{
				// Created before loading, so that later calls skip the load even if loading fails
				// or finds nothing, and fall to the branches below.
				m_styles = new HybridDictionary();

				ViewStyle temp;
				XPathNodeIterator iter;
				XPathNavigator nav;
				try
				{
					ApplicationConfigSettings ai = (ApplicationConfigSettings)ConfigurationCache.GetManager().GetConfigSettings("appConfiguration",
																										typeof(ApplicationConfigSettings));
					nav = ai.GetNavSettings(ApplicationConfigSettings.ApplicationSettings.ViewComponents);
					iter = nav.Select(@"ViewComponents/ViewStyles/ViewStyle");
				}
				catch(Exception exc)
				{
					// A failed configuration read returns the plain default even when a container
					// style was asked for, and the cache stays empty.
					return m_defaultStyle;
				}

				// With no nodes the cache stays empty, so later calls reach the final else branch
				// and get the same defaults.
				if(iter.Count == 0)
					return isContainerStyle ? m_defaultContainerStyle : m_defaultStyle;

				if(iter.Count > 0)
				{
					string _id = string.Empty;
					string _backColor = string.Empty;
					string _backColor2 = string.Empty;
					string _foreColor = string.Empty;
					string _gradientEnabled = string.Empty;
					string _shadeColor = string.Empty;
					string _shadeWidth = string.Empty;
					string _styleName = string.Empty;

					while(iter.MoveNext())
					{
						nav = iter.Current;

						_id = nav.GetAttribute("id", string.Empty);
						temp = new ViewStyle(_id);
						_backColor = nav.GetAttribute("backColor", string.Empty);
						_backColor2 = nav.GetAttribute("backColor2", string.Empty);
						_foreColor = nav.GetAttribute("foreColor", string.Empty);
						_gradientEnabled = nav.GetAttribute("gradientEnabled", string.Empty);
						_shadeColor = nav.GetAttribute("shadeColor", string.Empty);
						_shadeWidth = nav.GetAttribute("shadeWidth", string.Empty);
						_styleName = nav.GetAttribute("tableStyleName", string.Empty);

						temp.BackColor = GetColor(_backColor);
						// A missing backColor2 copies backColor; for example, backColor="Red"
						// alone gives Red for both.
						if(_backColor2 != string.Empty)
							temp.BackColor2 = GetColor(_backColor2);
						else temp.BackColor2 = temp.BackColor;
						temp.ForeColor = GetColor(_foreColor);
						// A missing gradientEnabled means false; any other text is converted under
						// Visual Basic Boolean rules.
						temp.GradientEnabled = _gradientEnabled != string.Empty && BooleanType.FromString(_gradientEnabled);
						temp.ShadeColor = GetColor(_shadeColor);
						// An empty shadeWidth leaves the width at 0. A non-numeric one throws here,
						// and the exception leaves the loop, so the remaining styles are never loaded.
						if(_shadeWidth != string.Empty)
							temp.ShadeWidth = Convert.ToInt32(_shadeWidth);

						// With duplicate ids the cache keeps the first node's style, while the id
						// check below keeps the last match as this call's result.
						if(m_styles.Contains(_id) == false)
							m_styles.Add(_id, temp);

						// If no node carries the requested id, the first call returns null.
						if(id == _id)
							style = temp;
					}
				}
			}
			else if(m_styles.Count > 0)
			{
				// An id not in the cache makes the dictionary lookup return null.
				style = (ViewStyle)m_styles[id];
				return style;
			}
			else
			{
				// Reached only when loading found no ViewStyle nodes; isContainerStyle is otherwise
				// used only on the first call when no ViewStyle nodes are found.
				if(isContainerStyle)
					return m_defaultContainerStyle;
				else return m_defaultStyle;
			}

			return style;
		}

		public ViewStyle CreateStyle(string id)
		{
			return CreateStyle(id, false);
		}

		/// <summary>
		/// Both default getters return the shared instance, so a change made by one caller is seen
		/// by every other caller.
		/// </summary>
		public ViewStyle CreateDefaultContainerStyle()
		{
			return m_defaultContainerStyle;
		}

		public ViewStyle CreateDefaultStyle()
		{
			return m_defaultStyle;
		}

		/// <summary>
		/// One part is read as a color name, e.g. "Red", and three parts as red, green and blue,
		/// e.g. "255; 128; 0" gives FromArgb(255, 128, 0) with full alpha. Any other count, such as
		/// "1;2", returns the default empty Color.
		/// </summary>
		public Color GetColor(string colorName)
		{
			Color color = new Color();
			string[] numbers = Strings.Split(colorName, ";");
			// An unknown name gives a Color that keeps the name but has all ARGB components zero.
			if(numbers.Length == 1)
				color = Color.FromName(colorName);
			else if(numbers.Length == 3)
			{
				int blue;
				int green;
				int red;

				// Parts are trimmed first. A non-numeric part makes Convert.ToInt32 throw
				// FormatException, and a value outside 0 to 255 makes FromArgb throw
				// ArgumentException.
				red = Convert.ToInt32(numbers[0].Trim());
				green = Convert.ToInt32(numbers[1].Trim());
				blue = Convert.ToInt32(numbers[2].Trim());

				color = Color.FromArgb(red, green, blue);
			}
			return color;
		}
	}
}
