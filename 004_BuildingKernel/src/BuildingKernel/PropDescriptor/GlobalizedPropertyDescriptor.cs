/*
 * Wraps an existing property descriptor, passing every value operation to it while localizing the
 * display name, category and description. Each text is looked up in a resource table named after
 * the component type's namespace and name and loaded from that type's assembly. The texts fall
 * back to the wrapped descriptor's own texts when no entry is found.
 */
using System;
using System.Resources;
using System.Reflection;
using System.ComponentModel;

namespace BuildingKernel.PropDescriptor
{
	public class GlobalizedPropertyDescriptor:PropertyDescriptor
	{
		PropertyDescriptor basePropertyDescriptor;
		/// <summary>
		/// Only set by the second constructor; the lookups below use ComponentType from the wrapped
		/// descriptor instead.
		/// </summary>
		public Type componentType;
		private string localizedName="";
		private string localizedDescription="";
		private string localizedCategory="";

		public GlobalizedPropertyDescriptor(PropertyDescriptor basePropertyDescriptor):base(basePropertyDescriptor)
		{
			this.basePropertyDescriptor=basePropertyDescriptor;
		}		

		public GlobalizedPropertyDescriptor(PropertyDescriptor basePropertyDescriptor,Type componentType):this(basePropertyDescriptor)
		{
			this.componentType=componentType;
		}

		public override bool CanResetValue(object component)
		{
			return basePropertyDescriptor.CanResetValue(component);
		}

		public override Type ComponentType
		{
			get
			{
				return basePropertyDescriptor.ComponentType;
			}
		}
	
		public override string DisplayName
		{
			get
			{
				string tableName="";
				// For a property Height on BuildingKernel.Wall the table is "BuildingKernel.Wall"
				// and the key is "Height".
				tableName=GetTableName(tableName,ComponentType);

				// A new ResourceManager is made on every read of DisplayName, Category or
				// Description.
				ResourceManager resManager=GetResourceManager(tableName,ComponentType);

				string baseDisplayName=basePropertyDescriptor.DisplayName;
				string tableDisplayName=null;
				// A missing table or key throws or gives null; either way the unlocalized name is
				// shown.
				try	{tableDisplayName=resManager.GetString(baseDisplayName);}
				catch{}

				localizedName=(tableDisplayName==null)?baseDisplayName:tableDisplayName;//The Name
				
				return localizedName;
			}
		}
	
		public override String Category
		{
			get
			{
				string tableName="";
				tableName=GetTableName(tableName,ComponentType);

				ResourceManager resManager=GetResourceManager(tableName,ComponentType);

				// The key uses the wrapped descriptor's unlocalized display name, so Height looks
				// up "HeightCategory".
				string baseCategoryName=basePropertyDescriptor.DisplayName+"Category";//The Name+"Category"
				string tableCategoryName=null;
				try
				{
					tableCategoryName=resManager.GetString(baseCategoryName);
				}
				catch
				{ 
				}

				// Without an entry the category from the wrapped descriptor's own attributes is
				// kept.
				localizedCategory=(tableCategoryName==null)?basePropertyDescriptor.Category:tableCategoryName;
				
				return localizedCategory; 
			}
		}
	
		public override string Description
		{
			get
			{
				string tableName="";
				tableName=GetTableName(tableName,ComponentType);

				ResourceManager resManager=GetResourceManager(tableName,ComponentType);

				// Height looks up "HeightDescription", again keyed on the unlocalized display
				// name.
				string baseDescriptionName=basePropertyDescriptor.DisplayName+"Description";//The Name+"Description"
				string tableDescriptionName=null;
				try
				{
					tableDescriptionName=resManager.GetString(baseDescriptionName);
				}
				catch{}

				localizedDescription=(tableDescriptionName==null)?basePropertyDescriptor.Description:tableDescriptionName;
				

				return localizedDescription;			
			}
		}
	
		/// <summary>
		/// Each caller passes an empty string, so this always builds namespace plus "." plus type
		/// name; an override can return another table.
		/// </summary>
		protected virtual string GetTableName(string tableName,Type componentType)
		{
			if(tableName.Length==0)
				tableName=componentType.Namespace + "." + componentType.Name;

			return tableName;
		}

		private ResourceManager GetResourceManager(string tableName,Type componentType)
		{
			// Resources are looked for in the assembly that defines the component type, not in
			// this one.
			return new ResourceManager(tableName,componentType.Assembly);
		}

		public override object GetValue(object component)
		{
			return basePropertyDescriptor.GetValue(component);
		}

		public override bool IsReadOnly
		{
			get
			{
				return basePropertyDescriptor.IsReadOnly;
			}
		}

		public override string Name
		{
			get
			{
				return basePropertyDescriptor.Name;
			}
		}

		public override Type PropertyType
		{
			get
			{
				return basePropertyDescriptor.PropertyType;
			}
		}

		public override void ResetValue(object component)
		{
			basePropertyDescriptor.ResetValue(component);
		}

		public override bool ShouldSerializeValue(object component)
		{
			return basePropertyDescriptor.ShouldSerializeValue(component);
		}

		public override void SetValue(object component, object value)
		{
			basePropertyDescriptor.SetValue(component,value);
		}

		protected override void OnValueChanged(object component, EventArgs e)
		{
			base.OnValueChanged (component, e);
		}
	}
}
