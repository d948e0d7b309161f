/*
 * Maps each ViewControlClass to one controller object that parses, formats, validates, styles and
 * acts on a field value. The static constructor creates one instance of each concrete controller,
 * and every base constructor registers its instance in the shared _members table, so the discarded
 * locals still end up registered. GetController looks a class up and falls back to the entry for
 * None.
 */
using System;
using System.Collections.Specialized;
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UICommon.ViewInfos;

namespace PriveVex.UIToolkit.UICommon
{
	public abstract class ClassUIControllerBase
	{
		protected static HybridDictionary _members = null;
		private ViewControlClass m_classControllerName;

		public abstract string Postfix
		{
			get;
		}

		public abstract bool UseStyle
		{
			get;
		}

		public abstract bool UseValidator
		{
			get;
		}

		public abstract bool UseAction
		{
			get;
		}

		public ViewControlClass ClassControllerName
		{
			get{return m_classControllerName;}
		}

		public virtual string FormatString
		{
			get{return string.Empty;}
		}


		static ClassUIControllerBase()
		{
			_members = new HybridDictionary();

			ClassUIControllerBase controller;
			controller = new DefaultUIController();
			controller = new EmailUIController();
			controller = new EuroUIController();
			controller = new PhoneUIController();
			controller = new WebUIController();
			controller = new FileUIController();
			controller = new PostalCodeUIController();
		}

		public ClassUIControllerBase(ViewControlClass classControllerName)
		{
			// The first controller for a class wins; a later instance with the same class is not
			// stored but still records its class name.
			if (!(_members.Contains(classControllerName)))
			{
				_members.Add(classControllerName, this);
			}

			m_classControllerName = classControllerName;
		}

		public virtual object ParseValue(object value)
		{
			return value;
		}

		public virtual object FormatValue(object value)
		{
			return value;
		}

		public virtual bool Validate(object value)
		{
			// With validation switched on and no override, the base reports every value as
			// invalid.
			if (UseValidator == false) return true;

			bool result = false;
			return result;
		}

		public virtual void ExecuteValue(object value)
		{
			if (UseAction == false) return;
		}

		public virtual void SetStyles(ViewItemInfo item)
		{
			if (UseStyle == false) return;
		}

		public virtual object GetNullValue()
		{
			return null;
		}

		public static ClassUIControllerBase GetController(ViewControlClass className)
		{
			if (_members.Contains(className))
			{
				return (ClassUIControllerBase)_members[className];
			}

			// Unknown classes get the controller registered for None, which is
			// DefaultUIController.
			return (ClassUIControllerBase)_members[ViewControlClass.None];
		}
	}
}
