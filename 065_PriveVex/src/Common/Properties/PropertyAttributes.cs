/*
 * Supplies ComponentModel type and property descriptors that show an object's properties with
 * texts, categories, descriptions, ordering and value formatting taken from a label provider.
 * PropertyLabelTypeDescriptor wraps an owner object and builds one PropertyLabelDescriptor per
 * public property of the owner, ordered and filtered by the index and text the provider returns
 * for the property name. Each descriptor reads its value from the owner by reflection, then either
 * formats it or wraps it in another type descriptor so nested objects get the same treatment.
 * PropertyLabelProviderBase answers these lookups from a table of PropertyLabelInfo entries that
 * subclasses fill.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Collections;
using System.Drawing;

namespace PriveVex.Common.Properties
{
    /// <summary>
    /// Each lookup returns the matching PropertyLabelInfo field, or null (0 for getIndex) when the
    /// element is null or not in the table; the descriptors pass property names as the element.
    /// </summary>
    public abstract class PropertyLabelProviderBase : IPropertyLabelProvider
    {
        #region Constructor

        public PropertyLabelProviderBase()
            : base()
        {
            _propertyLabelInfos = new Hashtable();
        }

        #endregion

        #region Variables & Constants

        /// <summary>
        /// Keys match through their own Equals, so string property names match by value; values
        /// must be PropertyLabelInfo or the getters' casts throw.
        /// </summary>
        protected Hashtable _propertyLabelInfos;


        #endregion

        public string getCategory(object element)
        {
            if (element != null && _propertyLabelInfos.ContainsKey(element))
                return ((PropertyLabelInfo)_propertyLabelInfos[element]).Category;
            else
                return null;
        }

        public string getDescription(object element)
        {
            if (element != null && _propertyLabelInfos.ContainsKey(element))
                return ((PropertyLabelInfo)_propertyLabelInfos[element]).Description;
            else
                return null;
        }

        public Image getImage(Object element)
        {
            return null;
        }

        /// <summary>
        /// An unknown name gives index 0, but getText gives null for it as well, so GetProperties
        /// still leaves such a property out.
        /// </summary>
        public int getIndex(object element)
        {
            if (element != null && _propertyLabelInfos.ContainsKey(element))
                return ((PropertyLabelInfo)_propertyLabelInfos[element]).Index;
            else
                return 0;
        }

        public string getText(object element)
        {
            if (element != null && _propertyLabelInfos.ContainsKey(element))
                return ((PropertyLabelInfo)_propertyLabelInfos[element]).Text;
            else
                return null;
        }

        public Type getPropertyType(object element)
        {
            if (element != null && _propertyLabelInfos.ContainsKey(element))
                return ((PropertyLabelInfo)_propertyLabelInfos[element]).Type;
            else
                return null;
        }

        public ILabelProvider getPropertyProvider(object element)
        {
            if (element != null && _propertyLabelInfos.ContainsKey(element))
                return ((PropertyLabelInfo)_propertyLabelInfos[element]).LabelProvider;
            else
                return null;
        }

        #region IPropertyLabelProvider Members

        public string getFormatString(object element)
        {
            if (element != null && _propertyLabelInfos.ContainsKey(element))
                return ((PropertyLabelInfo)_propertyLabelInfos[element]).FormatString;
            else
                return null;
        }

        public string getPostfix(object element)
        {
            if (element != null && _propertyLabelInfos.ContainsKey(element))
                return ((PropertyLabelInfo)_propertyLabelInfos[element]).PostFix;
            else
                return null;
        }

        #endregion
    }

    /// <summary>
    /// Describes one property of the object wrapped by a PropertyLabelTypeDescriptor;
    /// _labelProvider supplies texts and formatting, and _propertyProvider, when set, makes the
    /// value itself browsable as a nested object.
    /// </summary>
    public class PropertyLabelDescriptor : PropertyDescriptor
    {
        #region Constructor

        public PropertyLabelDescriptor(string propertyName,
            ILabelProvider propertyProvider,
            IPropertyLabelProvider labelProvider)
            : base(propertyName, null)
        {
            _labelProvider = labelProvider;
            _propertyProvider = propertyProvider;
        }

        /// <summary>
        /// labelProvider must also implement IPropertyLabelProvider, or the cast throws
        /// InvalidCastException; _propertyProvider stays null, so values are formatted rather than
        /// nested.
        /// </summary>
        public PropertyLabelDescriptor(string propertyName,
            ILabelProvider labelProvider)
            : base(propertyName, null) 
        {
            _labelProvider = (IPropertyLabelProvider)labelProvider;
        }

        /// <summary>
        /// With no providers, the display name, description and category come from the base class
        /// and PropertyType is string.
        /// </summary>
        public PropertyLabelDescriptor(string propertyName)
            : base(propertyName, null)
        {
        }

        #endregion

        #region Variables & Constants

        protected IPropertyLabelProvider _labelProvider;
        protected ILabelProvider _propertyProvider;

        #endregion

        #region Not Implemented
        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override System.Type ComponentType
        {
            get { return typeof(PropertyLabelTypeDescriptor); }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override void ResetValue(object component)
        {
            //NA
        }

        public override void SetValue(object component, object value)
        {
            //CANNOT SUPPORT
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }

        public override AttributeCollection Attributes
        {
            get { return new AttributeCollection(null); }
        }
        #endregion

        public override object GetValue(object component)
        {
            // Have to call the actual object.
            object owner = ((PropertyLabelTypeDescriptor)component).getOwner();
            // component must be the wrapper returned by GetPropertyOwner, and the owner must have
            // a public property of this name; a set _propertyProvider must implement
            // IPropertyLabelProvider, as it is cast before wrapping.
            object rawValue = owner.GetType().GetProperty(this.Name).GetValue(owner, null);

            // Wrap it in a new TypeDescriptor for sorting at the next level if 
            // a type provider is available, otherwise just return the raw value.
            if (_propertyProvider != null)
                return new PropertyLabelTypeDescriptor((IPropertyLabelProvider)_propertyProvider, rawValue);
            else if (_labelProvider != null)
            {
                // Format applies before postfix: value 12.5 with format 0.00 and postfix kg
                // becomes the text 12.50 kg, the decimal separator following the current culture;
                // the value turns into a string only when a format or postfix is given.
                string format = _labelProvider.getFormatString(Name);
                string postFix = _labelProvider.getPostfix(Name);
                if (!string.IsNullOrEmpty(format)) rawValue = Microsoft.VisualBasic.Strings.Format(rawValue, format);
                if (!string.IsNullOrEmpty(postFix)) rawValue = string.Format("{0} {1}", rawValue, postFix);
                return rawValue;
            }
            else
                return rawValue;
        }

        public override string DisplayName
        {
            get
            {
                // Returns the provider's text even when it is null for an unknown name, without
                // falling back to the base name.
                if (_labelProvider != null)
                    return _labelProvider.getText(this.Name);
                else
                    return base.DisplayName;
            }
        }

        public override string Description
        {
            get
            {
                if (_labelProvider != null)
                    return _labelProvider.getDescription(this.Name);
                else
                    return base.Description;
            }
        }

        public override string Category
        {
            get
            {
                if (_labelProvider != null)
                    return _labelProvider.getCategory(this.Name);
                else
                    return base.Category;
            }
        }

        public override Type PropertyType
        {
            get
            {
                // Comes from PropertyLabelInfo.Type, so it is null for a name the provider does
                // not know.
                if (_labelProvider != null)
                    return _labelProvider.getPropertyType(this.Name);
                else
                    return typeof(string);
            }
        }

        public override object GetEditor(Type editorBaseType)
        {
            return null;
        }
    }

    /// <summary>
    /// Holds one property's labels; constructors that omit postfix, format string or label provider
    /// leave them null, which GetValue treats as no formatting and no nesting.
    /// </summary>
    public class PropertyLabelInfo
    {
        #region Variable & Constants

        private int m_index;
        private string m_text;
        private string m_category;
        private string m_description;
        private string m_postFix;
        private string m_formatString;
        Type m_type;
        ILabelProvider m_labelProvider;
        #endregion

        #region Properties

        public int Index
        {
            get { return m_index; }
            set { m_index = value; }
        }

        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        public string Category
        {
            get { return m_category; }
            set { m_category = value; }
        }

        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        public string PostFix
        {
            get { return m_postFix; }
            set { m_postFix = value; }
        }
        public string FormatString
        {
            get { return m_formatString; }
            set { m_formatString = value; }
        }

        public Type Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public ILabelProvider LabelProvider
        {
            get { return m_labelProvider; }
            set { m_labelProvider = value; }
        }

        #endregion   

        public PropertyLabelInfo(int index, string text, string category, string description, Type type)
        {
            m_index = index;
            m_text = text;
            m_category = category;
            m_description = description;
            m_type = type;
        }

        public PropertyLabelInfo(int index, string text, string category, string description, Type type, ILabelProvider labelProvider)
        {
            m_index = index;
            m_text = text;
            m_category = category;
            m_description = description;
            m_type = type;
            m_labelProvider = labelProvider;
        }

        public PropertyLabelInfo(int index, string text, string category, string description,
            string postfix, string formatString, Type type, ILabelProvider labelProvider)
        {
            m_index = index;
            m_text = text;
            m_category = category;
            m_description = description;
            m_postFix = postfix;
            m_formatString = formatString;
            m_type = type;
            m_labelProvider = labelProvider;
        }
    }

    /// <summary>
    /// Wraps an owner so a consumer lists the owner's properties as PropertyLabelDescriptors; most
    /// other members describe this wrapper itself through TypeDescriptor, the true argument
    /// skipping custom type descriptors so those calls do not come back into this class.
    /// </summary>
    public class PropertyLabelTypeDescriptor : ICustomTypeDescriptor
    {
        #region Constructors
        public PropertyLabelTypeDescriptor(IPropertyLabelProvider typeProvider,
            object owner)
        {
            _typeProvider = typeProvider;
            _owner = owner;
        }

        /// <summary>
        /// Without a type provider, GetProperties lists every property in the order reflection
        /// returns them, with default labels.
        /// </summary>
        public PropertyLabelTypeDescriptor(object owner)
        {
            _owner = owner;
        }
        #endregion

        protected IPropertyLabelProvider _typeProvider;
        protected object _owner;

        public object getOwner()
        {
            return _owner;
        }

        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Returning the wrapper, not _owner, is what lets PropertyLabelDescriptor.GetValue
            // cast its component back and reach the owner through getOwner.
            return this;
        }

        /// <summary>
        /// Attribute filters are ignored.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            ////Call the method below with empty attributes.
            return GetProperties();
        }

        // This is actually the only method we really MUST 
        // implement correctly.  The rest can be empty, 
        // return null or call TypeDescriptor.GetXXXX. 
        public PropertyDescriptorCollection GetProperties()
        {
            PropertyLabelDescriptor pd = null;
            // Create a new collection object PropertyDescriptorCollection
            PropertyLabelDescriptor[] newProps = new PropertyLabelDescriptor[_owner.GetType().GetProperties().Length - 1 + 1];
            // index is the slot number in the provider branch and a running counter in the plain
            // branch.
            int index = 0;
            string tText;

            // If there is a type provider (defines display text, category, sorting via integer values,..)
            // then determine the display text of the properties, otherwise return the properties without any
            // customization
            if (_typeProvider != null)
            {
                // For each property use a property descriptor of our own that is able to be sorted
                // based on a value in an attribute assigned to each property.
                foreach (PropertyInfo aProp in _owner.GetType().GetProperties())
                {
                    // Worked example: with properties A, B and C, a provider giving A index 2, B
                    // index 0 and C no text fills the slots as B, empty, A, and the result lists B
                    // then A; every index must be below the property count, since the array has
                    // exactly one slot per property.
                    tText = _typeProvider.getText(aProp.Name);
                    index = _typeProvider.getIndex(aProp.Name);
                    ILabelProvider labelProvider = _typeProvider.getPropertyProvider(aProp.Name);
                    if (labelProvider != null)
                    {
                        // A property provider for this name makes the value a nested descriptor,
                        // while _typeProvider still supplies the texts.
                        pd = new PropertyLabelDescriptor(aProp.Name,labelProvider , _typeProvider);
                    }
                    else
                    {
                        // _typeProvider must also be an ILabelProvider for this cast; the
                        // constructor casts it back to read texts and formatting.
                        pd = new PropertyLabelDescriptor(aProp.Name, (ILabelProvider)_typeProvider);
                    }
                    // Properties with no text or index -1 are left out. Unfilled slots are dropped
                    // below, and two properties with the same index overwrite each other, so the
                    // last one wins.
                    if (!string.IsNullOrEmpty(tText) && index != -1) newProps[index] = pd;
                }
            }
            else
            {
                foreach (PropertyInfo aProp in _owner.GetType().GetProperties())
                {
                    pd = new PropertyLabelDescriptor(aProp.Name);
                    newProps[index] = pd;
                    index++;
                }
            }
            // Dropping null slots closes the gaps left by skipped properties, so the collection's
            // order follows the indexes.
            return new PropertyDescriptorCollection(Array.FindAll(newProps, delegate(PropertyLabelDescriptor p) { return p != null; }));
        }
    }
}
