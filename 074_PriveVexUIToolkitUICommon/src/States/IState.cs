/*
 * State of a view element: disabled, locked, hidden, check and style settings, required and
 * validation flags, numeric range bounds and a maximum length, error messages, and Save and
 * Restore with an optional state name.
 */
using System.Collections;
using System.Windows.Forms;

namespace PriveVex.UIToolkit.UICommon.States
{
	public interface IState
	{
		string Name { get; set; }
		bool Disabled { get; set; }
		bool Locked { get; set; }
		bool Hidden { get; set; }
		CheckState CheckState { get; set; }
		object Style { get; set; }
		bool Required { get; set; }

		double FromRange { get; set; }
		double ToRange { get; set; }
		double FromEqualsRange { get; set; }
		double ToEqualsRange { get; set; }
		int MaxLength { get; set; }

		ArrayList ErrorMessages { get; set; }

		bool CausesValidation {get; set;}

		string GetErrorMessages();

		void SetFocus();
		void Refresh();
		void Save();
		void Save(string stateName);
		void Restore();
		void Restore(string stateName);
	}
}
