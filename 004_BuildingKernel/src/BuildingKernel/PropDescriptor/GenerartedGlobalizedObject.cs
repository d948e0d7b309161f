/*
 * Wraps any object so that property grids see it through ICustomTypeDescriptor, with every
 * property of the wrapped object replaced by a GlobalizedPropertyDescriptor that supplies
 * localized texts. Class, attribute, converter and editor queries go straight to the wrapped
 * object, with its own custom descriptor bypassed. GetPropertyOwner hands back that object, so
 * reading and writing values reach it and not the wrapper.
 */
using System;
using System.ComponentModel;

namespace BuildingKernel.PropDescriptor
{
	public class GenerartedGlobalizedObject: ICustomTypeDescriptor
	{ 
		/// <summary>
		/// Built on the first GetProperties call and reused for every later call.
		/// </summary>
		public PropertyDescriptorCollection globalizedProps;
		public object baseObject;

		public GenerartedGlobalizedObject(object baseObject)
		{
			this.baseObject=baseObject;
		}
		public string GetClassName()
		{
			return TypeDescriptor.GetClassName(baseObject, true);
		}
		
		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(baseObject, true);
		}
		
		public string GetComponentName()
		{
			return TypeDescriptor.GetComponentName(baseObject, true);
		}
		
		public TypeConverter GetConverter()
		{
			return TypeDescriptor.GetConverter(baseObject, true);
		}
		
		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(baseObject, true);
		}
		
		public PropertyDescriptor GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(baseObject, true);
		}
		
		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(baseObject, editorBaseType, true);
		}
		
		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			// Events are asked of the wrapper itself, not of the wrapped object.
			return TypeDescriptor.GetEvents(this,attributes, true);
		}

		public EventDescriptorCollection GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			// The cache ignores the filter after the first call: if
			// GetProperties(new[]{BrowsableAttribute.Yes}) runs first, a later GetProperties()
			// returns that same filtered set.
			if (globalizedProps==null)
			{
				PropertyDescriptorCollection baseProps=TypeDescriptor.GetProperties(baseObject,attributes, true);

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
			if (globalizedProps==null)
			{
				PropertyDescriptorCollection baseProps=TypeDescriptor.GetProperties(baseObject, true);
				globalizedProps=new PropertyDescriptorCollection(null);

				foreach(PropertyDescriptor baseProp in baseProps)
				{
					globalizedProps.Add(new GlobalizedPropertyDescriptor(baseProp));
				}
			}

			return globalizedProps;
		}
		
		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return baseObject;
		}

	}
}
