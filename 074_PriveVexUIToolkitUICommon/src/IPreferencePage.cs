/*
 * A dialog page used as a preference page. It adds a name and category, size computing and
 * setting, validity, leave, OK and cancel checks, and applying default or current values.
 */
using System.Windows.Forms;

namespace PriveVex.UIToolkit.UICommon
{
	public interface IPreferencePage : IDialogPage
	{
		string GetName();
		string GetCategory();
		System.Drawing.Point ComputeSize();
		bool IsValid();
		bool OkToLeave();
		bool PerformCancel();
		bool PerformOk();
		void SetName(string name);
		void SetCategory(string category);
		void SetSize(System.Drawing.Size size);
		void ApplyDefaultValues();
		void ApplyCurrentValues();
	}
}
