/*
 * Block state of a view: Default (0) or Disabled (1).
 */
using System.Windows.Forms;

namespace PriveVex.UIToolkit.UICommon.States
{
	public enum ViewBlockState
	{
		Default = 0,
		Disabled
	}
}
