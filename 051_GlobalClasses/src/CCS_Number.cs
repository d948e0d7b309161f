/*
 * Holds one number in an internal form and presents it in the unit given by its
 * DERIVATIVE_PHYSICAL_UNITS type. ExternalValue goes through CCS_UNITS on both read and write
 * unless the type is UNDEFINED, and every write ends in InternalValue, which raises ValueChanged.
 * The static decimals properties give display precision; one of them depends on the current length
 * unit.
 */
using System;

namespace Global_Classes
{
    public class CCS_Number
    {
        #region Members

        private double m_InternalValue;
        private string m_UnitDescriptionHeader;
        private string m_UnitDescription;
        private DERIVATIVE_PHYSICAL_UNITS m_UnitType = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;
        
        #endregion
        
        #region Properties
        public static int X_Plot_mm_Decimals
        {
            get { return 1; }
        }

        /// <summary>
        /// Depends on the current length unit: "mm" gives 1 decimal, "cm" gives 2, and any other
        /// unit gives 4 (1 plus 3).
        /// </summary>
        public static int X_Curbe_unit_Decimals
        {
            get
            {
                int ndec = 1;
                string unitg = CCS_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH);
                if (unitg == "mm")
                {
                    return ndec;
                }
                if (unitg == "cm")
                {
                    return ++ndec;
                }
                return ndec += 3;
            }
        }

        public event EventHandler ValueChanged;
        
        public string UnitDescription
        {
            get {return m_UnitDescription;}
        }
        
        public string UnitDescriptionHeader
        {
            get	{return m_UnitDescriptionHeader;}
            set	{m_UnitDescriptionHeader = value;}
        }
        
        public DERIVATIVE_PHYSICAL_UNITS UnitType
        {
            get	{return m_UnitType;}
            set	
            {
                m_UnitType = value;
                // The label is built from the header in place at the time of setting. Changing
                // UnitDescriptionHeader later does not refresh UnitDescription until UnitType is
                // set again.
                m_UnitDescription = CCS_UNITS.GetUnitsLabel(value,m_UnitDescriptionHeader);
            }			
        }
        
        public double InternalValue
        {
            get	{return m_InternalValue;}
            set	
            {
                // Raises ValueChanged on every assignment, even when the value is the same.
                m_InternalValue = value;
                if (ValueChanged != null)
                {
                    ValueChanged(this, EventArgs.Empty);
                }
            }
        }
        
        public double ExternalValue
        {
            // With an UNDEFINED unit type the stored value is returned unchanged.
            get {return ((m_UnitType != DERIVATIVE_PHYSICAL_UNITS.UNDEFINED) ? 
                    CCS_UNITS.U_I2E(m_UnitType,m_InternalValue) : m_InternalValue);}
            
            set 
            {
                if (m_UnitType != DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
                {
                    InternalValue = CCS_UNITS.U_E2I(m_UnitType,value);
                }
                else
                {
                    InternalValue = value;
                }
            }			
        }
    
        #endregion
        
        #region Constructor
        public CCS_Number(DERIVATIVE_PHYSICAL_UNITS unitType)
        {
            // The header is set to empty before UnitType, so the first label is built from an
            // empty header. The value is written directly to the field, so no ValueChanged is
            // raised here.
            m_InternalValue = 0;
            m_UnitDescriptionHeader = "";
            UnitType = unitType;
        }
        #endregion
    }
}
