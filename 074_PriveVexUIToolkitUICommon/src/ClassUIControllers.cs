/*
 * Concrete controllers for the view classes. Each passes its ViewControlClass to the base
 * constructor, which registers it, and sets flags for styling, validation and action. The email,
 * file, phone and web controllers act on a value by passing its text to a helper, while the euro
 * and postal-code controllers reformat values for display. GetNullValue gives each class its empty
 * value: an empty string, 0 for euro amounts, and the inherited null for the default controller.
 */
using System;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using PriveVex.Common;
using PriveVex.Common.IO;
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UICommon.ViewInfos;

namespace PriveVex.UIToolkit.UICommon
{
	internal class DefaultUIController : ClassUIControllerBase
	{
		public Color BackColor
		{
			get{return Color.LightSteelBlue;}
		}

		public override string Postfix
		{
			get{return "";}
		}

		public override bool UseStyle
		{
			get{return false;}
		}

		public override bool UseValidator
		{
			// Together with the inherited Validate, this makes the default controller reject every
			// value.
			get{return true;}
		}

		public override bool UseAction
		{
			get{return false;}
		}

		internal DefaultUIController() : base(ViewControlClass.None)
		{
		}
	}


	internal class EmailUIController : ClassUIControllerBase
	{
		public Color BackColor
		{
			get{return Color.Empty;}
		}

		public override string Postfix
		{
			get{return "";}
		}

		public override bool UseStyle
		{
			get{return false;}
		}

		public override bool UseValidator
		{
			get{return true;}
		}

		public override bool UseAction
		{
			get{return true;}
		}

		internal EmailUIController() : base(ViewControlClass.Email)
		{
		}

		public override bool Validate(object value)
		{
			// A null address is invalid; otherwise its text form is checked by EmailHelper.
			if (value == null) {return false;}

			EmailHelper helper = new EmailHelper();
			return helper.Validate(value.ToString());
		}

		public override void ExecuteValue(object value)
		{
			if (value == null) {return;}

			EmailHelper helper = new EmailHelper();
			// Passes the address with two empty strings as the other arguments.
			helper.OpenEmail(value.ToString(),string.Empty,string.Empty);
		}

		public override object GetNullValue()
		{
			return string.Empty;
		}
	}

	internal class EuroUIController : ClassUIControllerBase
	{
		public override string FormatString
		{
			// Three sections: positive, negative and zero. For example, 1234.5 formats as 1,234.50
			// and 0 as 0.00.
			get{return "#,##0.00;-#,###0.00;0.00";}
		}

		public Color BackColor
		{
			get{return Color.LightSteelBlue;}
		}

		public Color DisabledBackColor
		{
			get{return Color.LightSteelBlue;}
		}

		public override string Postfix
		{
			get{return "€";}
		}

		public override bool UseStyle
		{
			get{return true;}
		}

		public override bool UseValidator
		{
			get{return true;}
		}

		public override bool UseAction
		{
			get{return false;}
		}

		internal EuroUIController() : base(ViewControlClass.Euro)
		{
		}

		public override object FormatValue(object value)
		{
			if (value == null) {return value;}

			// Conversion.Val reads the leading number from the value, so the string "12.5" becomes
			// 12.5 and text with no leading number becomes 0, which formats as 0.00.
			return Strings.Format(Conversion.Val(value), FormatString);
		}

		public override void SetStyles(ViewItemInfo item)
		{
			if (item == null) {return;}

			// Needs item.PostFix and item.Control to be set; it shows the euro sign beside the
			// control and colours the control's background.
			item.PostFix.Text = Postfix;
			item.Control.BackColor = BackColor;
		}

		public override object GetNullValue()
		{
			return 0;
		}
	}




	internal class FileUIController : ClassUIControllerBase
	{
		public Color BackColor
		{
			get{return Color.Empty;}
		}

		public override string Postfix
		{
			get{return "";}
		}

		public override bool UseStyle
		{
			get{return false;}
		}

		public override bool UseValidator
		{
			get{return true;}
		}

		public override bool UseAction
		{
			get{return true;}
		}

		internal FileUIController() : base(ViewControlClass.File)
		{
		}

		public override bool Validate(object value)
		{
			if (value == null) {return false;}

			// The text is resolved through PathResolver before the existence check, so relative
			// values are tested at the resolved location.
			value = PathResolver.Resolve(value.ToString());

			return System.IO.File.Exists(value.ToString());
		}

		public override void ExecuteValue(object value)
		{
			if (value == null) {return;}

			// The same resolution as in Validate, so the file that was checked is the one handed
			// to FileAdapter.
			value = PathResolver.Resolve(value.ToString());

			FileAdapter.ReadFile(value.ToString());
		}

		public override object GetNullValue()
		{
			return string.Empty;
		}
	}


	internal class PhoneUIController : ClassUIControllerBase
	{
		public Color BackColor
		{
			get{return Color.Empty;}
		}

		public override string Postfix
		{
			get{return "";}
		}

		public override bool UseStyle
		{
			get{return false;}
		}

		public override bool UseValidator
		{
			// With validation off, the inherited Validate accepts every value.
			get{return false;}
		}

		public override bool UseAction
		{
			get{return true;}
		}

		internal PhoneUIController() : base(ViewControlClass.Phone)
		{
		}

		public override void ExecuteValue(object value)
		{
			if (value == null) {return;}

			PhoneHelper helper = new PhoneHelper();
			helper.CallTo(value.ToString());
		}

		/// <summary>
		/// Overridden as empty, so phone fields get no styling even if UseStyle is changed.
		/// </summary>
		public override void SetStyles(ViewItemInfo item)
		{
		}

		public override object GetNullValue()
		{
			return string.Empty;
		}
	}


	internal class PostalCodeUIController : ClassUIControllerBase
	{
		private const string STRINGVALUE_SPACE = " ";

		public Color BackColor
		{
			get{return Color.Empty;}
		}

		public override string Postfix
		{
			get{return "";}
		}

		public override bool UseStyle
		{
			get{return false;}
		}

		public override bool UseValidator
		{
			get{return true;}
		}

		public override bool UseAction
		{
			get{return true;}
		}

		internal PostalCodeUIController() : base(ViewControlClass.PostalCode)
		{
		}

		public override object FormatValue(object value)
		{
			return pGetTKFormatted(Conversions.ToString(value));
		}

		public override object GetNullValue()
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns null or empty input unchanged and returns an empty string for any other value it
		/// cannot shape.
		/// </summary>
		private string pGetTKFormatted(string value)
		{
			if (string.IsNullOrEmpty(value)) {return value;}

			string output = string.Empty;

			// Five characters get a space after the third, so 12345 becomes 123 45.
			if (value.Length == 5)
			{
				output = value.Insert(3, STRINGVALUE_SPACE);
			}
			else if (value.Length > 5)
			{
				if (value.IndexOf(STRINGVALUE_SPACE) == 3 && value.Split(char.Parse(STRINGVALUE_SPACE)).Length == 1)
				{
					output = value.Remove(6, value.Length - 6);
				}
				else
				{
					// Strings.Replace starting at position 1 with count -1 removes every space,
					// using a binary comparison.
					value = Strings.Replace(value, STRINGVALUE_SPACE, string.Empty, 1, -1, CompareMethod.Binary);

					// If at least five characters remain, a space goes after the third and the
					// result is cut to six characters: 1234 AB becomes 1234AB, then 123 4AB, then
					// 123 4A. If fewer remain, as with 12 3 4 becoming 1234, output stays empty.
					if (value.Length >= 5)
					{
						value = value.Insert(3, STRINGVALUE_SPACE);
						output = value.Remove(6, value.Length - 6);
					}
				}
			}


			
			// Non-empty input shorter than five characters also reaches this point with output
			// still empty.
			return output;
		}
	}


	internal class WebUIController : ClassUIControllerBase
	{
		public Color BackColor
		{
			get{return Color.Empty;}
		}

		public override string Postfix
		{
			get{return "";}
		}

		public override bool UseStyle
		{
			get{return false;}
		}

		public override bool UseValidator
		{
			get{return false;}
		}

		public override bool UseAction
		{
			get{return true;}
		}

		internal WebUIController() : base(ViewControlClass.Web)
		{
		}

		public override void ExecuteValue(object value)
		{
			if (value == null) {return;}

			// Null is ignored; otherwise the text is opened as a URL through UrlHelper.
			UrlHelper helper = new UrlHelper();
			helper.OpenUrl(value.ToString());
		}

		public override object GetNullValue()
		{
			return string.Empty;
		}
	}
}
