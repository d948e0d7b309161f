namespace Global_Classes
{
	/// <summary>
	/// Summary description for CCS_UNITS.
	/// </summary>
    public class CCS_UNITS
	{
		/// <summary>
		/// Static dispatcher that sends every units call to the Greek, English or French native
		/// library, based on the application culture name.
		/// </summary>
		public CCS_UNITS()
		{
		}

		/// <summary>
		/// Each call reads the culture again, so a culture change takes effect on the next call. A
		/// file loaded by one library is not visible to the others.
		/// </summary>
		public static short U_ReadUnitsFile(string szPath)
		{
            // Only exact names match; others, such as "en-GB" or "fr-CA", fall to default and use
            // the Greek library.
            switch (PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    return CCS_UNITS_GR.U_ReadUnitsFile(szPath);
                case "en-US":
                case "en":
                    return CCS_UNITS_EN.U_ReadUnitsFile(szPath);
                case "fr-FR":
                case "fr":
                    return CCS_UNITS_FR.U_ReadUnitsFile(szPath);
                default:
                    return CCS_UNITS_GR.U_ReadUnitsFile(szPath);
            }
		}

		/// <summary>
		/// Converts a value for a derived quantity through the culture's library; the enum is
		/// passed on as its short value.
		/// </summary>
		public static double U_E2I(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
		{
            switch (PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    return CCS_UNITS_GR.U_E2I(uidx, value);
                case "en-US":
                case "en":
                    return CCS_UNITS_EN.U_E2I(uidx, value);
                case "fr-FR":
                case "fr":
                    return CCS_UNITS_FR.U_E2I(uidx, value);
                default:
                    return CCS_UNITS_GR.U_E2I(uidx, value);
            }
		}

		public static double U_I2E(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
		{
            switch (PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    return CCS_UNITS_GR.U_I2E(uidx, value);
                case "en-US":
                case "en":
                    return CCS_UNITS_EN.U_I2E(uidx, value);
                case "fr-FR":
                case "fr":
                    return CCS_UNITS_FR.U_I2E(uidx, value);
                default:
                    return CCS_UNITS_GR.U_I2E(uidx, value);
            }
		}

		public static string GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit)
		{			
            switch (PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    return CCS_UNITS_GR.GetCurrUnit(iUnit);
                case "en-US":
                case "en":
                    return CCS_UNITS_EN.GetCurrUnit(iUnit);
                case "fr-FR":
                case "fr":
                    return CCS_UNITS_FR.GetCurrUnit(iUnit);
                default:
                    return CCS_UNITS_GR.GetCurrUnit(iUnit);
            }
		}

		/// <summary>
		/// The unit is set only in the library that matches the current culture.
		/// </summary>
		public static void SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit, string val)
		{
            switch (PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    CCS_UNITS_GR.SetCurrUnit(iUnit, val);
                    break;
                case "en-US":
                case "en":
                    CCS_UNITS_EN.SetCurrUnit(iUnit, val);
                    break;
                case "fr-FR":
                case "fr":
                    CCS_UNITS_FR.SetCurrUnit(iUnit, val);
                    break;
                default:
                    CCS_UNITS_GR.SetCurrUnit(iUnit, val);
                    break;
            }
		}

		public static string GetUnitsStr()
		{
            switch (PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    return CCS_UNITS_GR.GetUnitsStr();
                case "en-US":
                case "en":
                    return CCS_UNITS_EN.GetUnitsStr();
                case "fr-FR":
                case "fr":
                    return CCS_UNITS_FR.GetUnitsStr();
                default:
                    return CCS_UNITS_GR.GetUnitsStr();
            }
		}

		/// <summary>
		/// The per-language builder calls back into GetUnitsStr here, so both calls must resolve to
		/// the same culture.
		/// </summary>
		public static string GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS unitType, string header)
		{
            switch (PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    return CCS_UNITS_GR.GetUnitsLabel(unitType, header);
                case "en-US":
                case "en":
                    return CCS_UNITS_EN.GetUnitsLabel(unitType, header);
                case "fr-FR":
                case "fr":
                    return CCS_UNITS_FR.GetUnitsLabel(unitType, header);
                default:
                    return CCS_UNITS_GR.GetUnitsLabel(unitType, header);
            }
		}

		/// <summary>
		/// Opens the units dialog of the library chosen by culture and returns its int result
		/// unchanged.
		/// </summary>
		public static int ShowUnitsDlg()
		{
            switch (PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    return CCS_UNITS_GR.ShowUnitsDlg();
                case "en-US":
                case "en":
                    return CCS_UNITS_EN.ShowUnitsDlg();
                case "fr-FR":
                case "fr":
                    return CCS_UNITS_FR.ShowUnitsDlg();
                default:
                    return CCS_UNITS_GR.ShowUnitsDlg();
            }
		}
	}
}
