/*
 * Value classes for view controls, from None (0) to PostalCode (8).
 */
using System;


namespace PriveVex.UIToolkit.UICommon
{
	#region public enum ViewControlClass
	public enum ViewControlClass
	{
		None = 0,
		Numeric,
		DateTime,
		Euro,
		Web,
		Email,
		Phone,
		File,
		PostalCode
	}
	#endregion
}
