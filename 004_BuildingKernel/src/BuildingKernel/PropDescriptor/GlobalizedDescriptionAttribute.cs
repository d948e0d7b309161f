/*
 * Description attribute that resolves its text from a static resource table each time Description
 * is read, under the key description plus "Description".
 */
using System.Resources;
using System.ComponentModel;

namespace BuildingKernel.PropDescriptor
{
	public class GlobalizedDescriptionAttribute:DescriptionAttribute
	{
		public static ResourceManager ResourecManager;

		#region constructors
		public GlobalizedDescriptionAttribute():base(){ }
	
		public GlobalizedDescriptionAttribute(string description):base(description){ }
		#endregion

		public override string Description
		{
			get
			{
				return GetLocalizedString(base.Description);
			}
		}

		protected virtual string GetLocalizedString(string value)
		{			
			string tableString=null;
			try
			{
				// "Width" is looked up as "WidthDescription"; if the manager is null or the lookup
				// fails, the plain text is used.
				tableString=ResourecManager.GetString(value +"Description");
			}
			catch { }
			if(tableString==null)
				return base.Description;
			else
				return tableString;  
		}
	}
}
