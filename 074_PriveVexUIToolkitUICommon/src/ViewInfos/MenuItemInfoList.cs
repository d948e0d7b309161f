/*
 * An ArrayList whose Add accepts only MenuItemInfoBase objects and throws UIException for anything
 * else, null included. Add returns 0 instead of the new item's position.
 */
using System;
using System.Collections;

namespace PriveVex.UIToolkit.UICommon.ViewInfos
{

	/// <summary>
	/// Summary description for MenuItemInfoList.
	/// </summary>

	public class MenuItemInfoList : ArrayList
    {
		public override int Add(System.Object value)
		{
			if (!(value is MenuItemInfoBase)) 
				throw new UIException("Invalid type of object.");

			base.Add(value);
			return 0;
		}
    }
}
