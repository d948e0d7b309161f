/*
 * Category attribute whose text is looked up in a resource table shared by every instance, under
 * the key category plus "Category".
 */
using System.Resources;
using System.ComponentModel;

namespace BuildingKernel.PropDescriptor
{
	public class GlobalizedCategoryAttribute:CategoryAttribute
	{
		public static ResourceManager ResourecManager;

		#region constructors
		public GlobalizedCategoryAttribute():base(){ }
	
		public GlobalizedCategoryAttribute(string category):base(category){ }
		#endregion

		protected override string GetLocalizedString(string value)
		{
			string tableString=null;
			try
			{
				// For "Geometry" the key is "GeometryCategory"; a null manager or a missing
				// resource throws, and is caught here.
				tableString=ResourecManager.GetString(value +"Category");
			}
			catch { }
			if(tableString==null)
				return this.Category;
			else
				return tableString;  
		}
	}
}
