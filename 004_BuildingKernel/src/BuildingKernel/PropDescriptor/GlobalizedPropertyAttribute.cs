/*
 * Attribute that attaches a resource name, description and table name to a property, at most once
 * per property, and passes to overriding members. Description and Table start empty until set by
 * name.
 */
using System;

namespace BuildingKernel.PropDescriptor
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
	public class GlobalizedPropertyAttribute: System.Attribute 
	{ 
		private string resourceName = "";
		private string resourceDescription = "";
		private string resourceTable = "";

		public GlobalizedPropertyAttribute(string name)
		{
			resourceName = name;
		}
		
		public string Name
		{
			get
			{
				return resourceName;
			}
			set
			{
				resourceName = value;
			}
		}

		public string Description
		{
			get
			{
				return resourceDescription;
			}
			set
			{
				resourceDescription = value;
			}
		}

		public string Table
		{
			get
			{
				return resourceTable;
			}
			set
			{
				resourceTable = value;
			}
		}
	}
}
