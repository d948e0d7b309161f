using System;
using System.Linq;
using Global_Classes;

namespace BasicOperations
{
    public class CCS_UNITS
    {
        /// <summary>
        /// A public static delegate field rather than an event, so any caller can overwrite or
        /// clear all subscribers.
        /// </summary>
        public static UnitsChangedEventHandler OnUnitsChanged;
        public static EventHandler OnUnitsDialogRequested;

        public static void RaiseUnitsChanged()
        {
            // The sender is always null, and a fresh EventArgs is created on each raise.
            if (OnUnitsChanged != null) { OnUnitsChanged(null, new EventArgs()); }
        }

        //------------------------------------------------------------
        //NAME:     U_ReadUnitsFile
        //PURPOSE:  Reads the Physical Units Configuration/Informartion file.
        //INPUT:    szPath: Path where the file is stored.
        //OUTPUT:   Returns 0 if succeeded non zero if failed
        //------------------------------------------------------------ 
        public static short U_ReadUnitsFile(string szPath)
        {
            // Every culture branch calls the same implementation, so the culture currently has no
            // effect on the result.
            switch (ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return CCS_UNITS_EN.U_ReadUnitsFile(szPath);
                case "en-US":
                case "en":
                default:
                    return CCS_UNITS_EN.U_ReadUnitsFile(szPath);
            }
        }

        //----------------------------------------------------
        //NAME:     U_E2I
        //PURPOSE:  Converts a value from application units to internal.
        //INPUT:    uidx:   Physical Unit to convert.
        //          dValue: Value to convert.
        //OUTPUT:    converted value
        //----------------------------------------------------
        public static double U_E2I(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
        {
            switch (ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return CCS_UNITS_EN.U_E2I(uidx, value);
                case "en-US":
                case "en":
                default:
                    return CCS_UNITS_EN.U_E2I(uidx, value);
            }
        }

        /// <summary>
        /// ULENGTH maps mm, cm and m to 1, 2 and 4; any other length unit gives 0 and every other
        /// quantity gives 3.
        /// </summary>
        public static int U_Format(DERIVATIVE_PHYSICAL_UNITS uidx)
        {
            if (uidx == DERIVATIVE_PHYSICAL_UNITS.ULENGTH)
            {
                string value = GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH);
                switch (value)
				{
                    case "mm":
                        return 1;
                    case "cm":
                        return 2;
                    case "m":
                        return 4;
                    default:
                        return 0;
                }
            }
            
            return 3;
        }

        //----------------------------------------------------
        //NAME:     U_I2E
        //PURPOSE:  Converts a value from internal units to application.
        //INPUT:    uidx:   Physical Unit to convert.
        //          dValue: Value to convert.
        //OUTPUT:    converted value
        //----------------------------------------------------
        public static double U_I2E(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
        {
            switch (ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return CCS_UNITS_EN.U_I2E(uidx, value);
                case "en-US":
                case "en":
                default:
                    return CCS_UNITS_EN.U_I2E(uidx, value);
            }
        }

        //--------------------------------------------------
        //NAME:     GetCurrUnit
        //PURPOSE:  Retruns the Current Unit for the Physical Unit.
        //INPUT:    iUnit:  Physical Unit
        //OUTPUT:   Current Unit of the Physical Unit.
        //--------------------------------------------------
        public static string GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit)
        {
            switch (ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return CCS_UNITS_EN.GetCurrUnit(iUnit);
                case "en-US":
                case "en":
                default:
                    return CCS_UNITS_EN.GetCurrUnit(iUnit);
            }
        }

        //--------------------------------------------------
        //NAME:     SetCurrUnit
        //PURPOSE:  Sets the Current Unit for the Physical Unit.
        //INPUT:    iUnit:  Physical Unit
        //OUTPUT:   
        //--------------------------------------------------
        public static void SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit, string val)
        {
            switch (ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    CCS_UNITS_EN.SetCurrUnit(iUnit,val);
                    break;
                case "en-US":
                case "en":
                default:
                    CCS_UNITS_EN.SetCurrUnit(iUnit, val);
                    break;
            }
        }

        //-------------------------------------------------------
        //NAME:     GetUnitsStr
        //PURPOSE:  Retrieves Current Units (distinct) as a string.
        //INPUT:    
        //OUTPUT:   Unit's string: "<Unit1>`<Unit2`<...>`"
        //--------------------------------------------------------
        public static string GetUnitsStr()
        {
            switch (ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return CCS_UNITS_EN.GetUnitsStr();
                case "en-US":
                case "en":
                default:
                    return CCS_UNITS_EN.GetUnitsStr();
            }
        }

        //-------------------------------------------------------
        //NAME:     GetUnitsLabel
        //PURPOSE:  Retrieves a string representation of a PHYSICAL UNIT
        //          eg: KN/M^2/*
        //INPUT:    
        //OUTPUT:   header followed by the unit label
        //--------------------------------------------------------
        public static string GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS unitType, string header)
        {
            switch (ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return CCS_UNITS_EN.GetUnitsLabel(unitType, header);
                case "en-US":
                case "en":
                default:
                    return CCS_UNITS_EN.GetUnitsLabel(unitType, header);
            }
        }

        //-------------------------------------------------
        //NAME:     ShowUnitsDlg
        //PURPOSE:  Displays the dialog used for Units selection
        //INPUT:    
        //OUTPUT:   
        //--------------------------------------------------
        public static int ShowUnitsDlg()
        {
            if (OnUnitsDialogRequested != null)
            {
                OnUnitsDialogRequested(null, new EventArgs());
            }
            // Always returns 0, whether or not a handler was attached.
            return 0;
        }
    }
}
