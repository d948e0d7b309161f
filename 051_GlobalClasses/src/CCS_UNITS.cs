namespace Global_Classes
{
	/// <summary>
	/// Summary description for CCS_UNITS.
	/// </summary>
    public class CCS_UNITS
	{
		/// <summary>
		/// Static dispatcher of the units calls by the application culture name; every culture's
		/// calls go to 067's managed units (BasicOperations), which read PHYUNITS.CFG as the native
		/// Greek, English and French libraries did.
		/// </summary>
		public CCS_UNITS()
		{
		}

		/// <summary>
		/// Each call reads the culture again, so a culture change takes effect on the next call.
		/// </summary>
		public static short U_ReadUnitsFile(string szPath)
		{
            // Only exact names match; others, such as "en-GB" or "fr-CA", fall to default, which
            // like every case reads the file through 067's managed units.
            switch (BasicOperations.ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return BasicOperations.CCS_UNITS_EN.U_ReadUnitsFile(szPath);
                case "en-US":
                case "en":
                    return BasicOperations.CCS_UNITS_EN.U_ReadUnitsFile(szPath);
                case "fr-FR":
                case "fr":
                    return BasicOperations.CCS_UNITS_EN.U_ReadUnitsFile(szPath);
                default:
                    return BasicOperations.CCS_UNITS_EN.U_ReadUnitsFile(szPath);
            }
		}

		/// <summary>
		/// Converts a value for a derived quantity through the culture's library.
		/// </summary>
		public static double U_E2I(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
		{
            switch (BasicOperations.ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return BasicOperations.CCS_UNITS_EN.U_E2I(uidx, value);
                case "en-US":
                case "en":
                    return BasicOperations.CCS_UNITS_EN.U_E2I(uidx, value);
                case "fr-FR":
                case "fr":
                    return BasicOperations.CCS_UNITS_EN.U_E2I(uidx, value);
                default:
                    return BasicOperations.CCS_UNITS_EN.U_E2I(uidx, value);
            }
		}

		public static double U_I2E(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
		{
            switch (BasicOperations.ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return BasicOperations.CCS_UNITS_EN.U_I2E(uidx, value);
                case "en-US":
                case "en":
                    return BasicOperations.CCS_UNITS_EN.U_I2E(uidx, value);
                case "fr-FR":
                case "fr":
                    return BasicOperations.CCS_UNITS_EN.U_I2E(uidx, value);
                default:
                    return BasicOperations.CCS_UNITS_EN.U_I2E(uidx, value);
            }
		}

		public static string GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit)
		{			
            switch (BasicOperations.ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return BasicOperations.CCS_UNITS_EN.GetCurrUnit(iUnit);
                case "en-US":
                case "en":
                    return BasicOperations.CCS_UNITS_EN.GetCurrUnit(iUnit);
                case "fr-FR":
                case "fr":
                    return BasicOperations.CCS_UNITS_EN.GetCurrUnit(iUnit);
                default:
                    return BasicOperations.CCS_UNITS_EN.GetCurrUnit(iUnit);
            }
		}

		/// <summary>
		/// The unit is set in the library that matches the current culture.
		/// </summary>
		public static void SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit, string val)
		{
            switch (BasicOperations.ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    BasicOperations.CCS_UNITS_EN.SetCurrUnit(iUnit, val);
                    break;
                case "en-US":
                case "en":
                    BasicOperations.CCS_UNITS_EN.SetCurrUnit(iUnit, val);
                    break;
                case "fr-FR":
                case "fr":
                    BasicOperations.CCS_UNITS_EN.SetCurrUnit(iUnit, val);
                    break;
                default:
                    BasicOperations.CCS_UNITS_EN.SetCurrUnit(iUnit, val);
                    break;
            }
		}

		public static string GetUnitsStr()
		{
            switch (BasicOperations.ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return BasicOperations.CCS_UNITS_EN.GetUnitsStr();
                case "en-US":
                case "en":
                    return BasicOperations.CCS_UNITS_EN.GetUnitsStr();
                case "fr-FR":
                case "fr":
                    return BasicOperations.CCS_UNITS_EN.GetUnitsStr();
                default:
                    return BasicOperations.CCS_UNITS_EN.GetUnitsStr();
            }
		}

		/// <summary>
		/// The per-language builder calls back into GetUnitsStr here, so both calls must resolve to
		/// the same culture.
		/// </summary>
		public static string GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS unitType, string header)
		{
            switch (BasicOperations.ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return BasicOperations.CCS_UNITS_EN.GetUnitsLabel(unitType, header);
                case "en-US":
                case "en":
                    return BasicOperations.CCS_UNITS_EN.GetUnitsLabel(unitType, header);
                case "fr-FR":
                case "fr":
                    return BasicOperations.CCS_UNITS_EN.GetUnitsLabel(unitType, header);
                default:
                    return BasicOperations.CCS_UNITS_EN.GetUnitsLabel(unitType, header);
            }
		}

		/// <summary>
		/// Opens the units dialog and returns 1 when its units were taken, as the native libraries'
		/// dialog did.
		/// </summary>
		public static int ShowUnitsDlg()
		{
            switch (BasicOperations.ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return pShowUnitsDlg();
                case "en-US":
                case "en":
                    return pShowUnitsDlg();
                case "fr-FR":
                case "fr":
                    return pShowUnitsDlg();
                default:
                    return pShowUnitsDlg();
            }
		}

		/// <summary>
		/// The managed units dialog, 003's form with 069's presenter (as the building program pairs
		/// them), which sets the units in 067's managed units on OK.
		/// </summary>
		private static int pShowUnitsDlg()
		{
            ApplicationGUI.Tools.XtraUnitsForm form = new ApplicationGUI.Tools.XtraUnitsForm();
            new PresentationLayer.Presenter.Tools.UnitsPresenter(form);
            return form.ShowDialog() == System.Windows.Forms.DialogResult.OK ? 1 : 0;
		}
	}
}
