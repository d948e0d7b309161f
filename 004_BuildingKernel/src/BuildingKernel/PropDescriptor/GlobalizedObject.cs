/*
 * Describes the object to a property grid by forwarding every ICustomTypeDescriptor query to
 * TypeDescriptor for this same instance. Passing true for noCustomTypeDesc makes TypeDescriptor
 * use reflection instead of calling back into these methods. Properties are the exception: each
 * reflected property is wrapped in a GlobalizedPropertyDescriptor, and the wrapped set is cached.
 */
using System;
using System.ComponentModel;

namespace BuildingKernel.PropDescriptor
{
	/// <summary>
	/// Base for objects shown in a property grid with localized property texts. Unlike
	/// GenerartedGlobalizedObject, which wraps another object, the described object is this one.
	/// </summary>
	public abstract class GlobalizedObject: ICustomTypeDescriptor
	{
		/// <summary>
		/// Stays null until the first GetProperties call builds it. Every later call returns this
		/// same collection.
		/// </summary>
		private PropertyDescriptorCollection globalizedProps;

		public string GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		public string GetComponentName()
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

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			// The collection is built only once. Later calls return it unchanged, whatever
			// attributes they pass.
			if (globalizedProps==null)
			{
				// The true argument returns the reflected properties. Without it, TypeDescriptor
				// would ask this object's GetProperties again.
				PropertyDescriptorCollection baseProps=TypeDescriptor.GetProperties(this, attributes, true);
				globalizedProps=new PropertyDescriptorCollection(null);
				foreach(PropertyDescriptor baseProp in baseProps)
				{
					globalizedProps.Add(new GlobalizedPropertyDescriptor(baseProp));
				}
			}
			return globalizedProps;
		}

		public PropertyDescriptorCollection GetProperties()
		{
			return GetProperties(null);
		}

		/// <summary>
		/// The described object is this instance, so it owns every property the grid edits.
		/// </summary>
		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}
	}
}
