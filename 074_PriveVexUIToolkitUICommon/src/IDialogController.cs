/*
 * Drives a dialog: its title and description, Initialize, named data sources, ShowDialog with or
 * without an owner window returning an object, and Dispose.
 */
using PriveVex.Common.Logging;

namespace PriveVex.UIToolkit.UICommon
{
	#region	public interface IDialogController
	public interface IDialogController
	{
		object ShowDialog();
		object ShowDialog(System.Windows.Forms.IWin32Window owner);
		string Title{get; set;}
		string Description{get; set;}
		void Initialize();
		void SetDataSource(string dataSourceName, object dataSource);
		void Dispose();
	}
	#endregion
}
