/*
 * View state properties, from None (0) to CausesValidation (13).
 */
using System;
using System.Windows.Forms;


using PriveVex.Common.Logging;

namespace PriveVex.UIToolkit.UICommon.States
{
	public enum ViewStateProperty
	{
		None = 0,
		Disabled,
		Locked,
		Hidden,
		Style,
		CheckState,
		Length,
		MaxLength,
		Nullable,
		Required,
		ErrorMessage,
		SetFocus,
		Refresh,
		CausesValidation
	}
}
