/*
 * A toolbar contract with one Allow flag per action, a flag indexer keyed by name, its bar items,
 * and switching into and out of view mode.
 */
using System.Collections;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace PriveVex.UIToolkit.UICommon
{
	public interface IActionBar
	{
		bool AllowSave { get; set; }
		bool AllowOpen { get; set; }
		bool AllowClear { get; set; }
		bool AllowAddNew { get; set; }
		bool AllowDelete { get; set; }
		bool AllowSearch { get; set; }
		bool AllowHelp { get; set; }
		bool AllowPrint { get; set; }

		/// <summary>
		/// IndexerName makes the CLR name of this indexer AllowAction instead of Item.
		/// </summary>
		[IndexerName("AllowAction")]
		bool this[string name] {get; set;}

		ArrayList BarItems { get;}

		void SetViewMode();
		void ResetViewMode();
	}
}
