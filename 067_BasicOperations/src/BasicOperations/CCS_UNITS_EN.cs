/*
 * Loads a table of elementary physical units and derived quantities from a text configuration file
 * into static arrays. It then converts values and builds unit labels from those arrays.
 * U_ReadUnitsFile fills UArr and PhQuArr, and every other public method reads them, so loading
 * must come first or the arrays are null. Each unit row holds a list of alternative units with
 * factors, plus an _interface index that selects the one in use. SetCurrUnit moves that index, and
 * U_E2I, U_I2E, GetCurrUnit, GetUnitsStr and GetUnitsLabel all follow it. A derived quantity is a
 * product of up to four unit terms, each raised to an integer power.
 */
using System;
using System.Linq;
using Global_Classes;
 
namespace BasicOperations
{
    public class CCS_UNITS_EN
    {
        private const int MAXPQ = 25;            //Maximum number of for Physical Quantities
        private const int MAXFUNITS = 25;        //Maximum number of for Physical Unites
        /// <summary>
        /// Sizes every unit's conv array, so a unit row may list at most eight alternatives; a row
        /// with more makes loading throw.
        /// </summary>
        private const int MAXCONV = 8;

        // elementary unit transformation structure
	    protected struct PQ_REC
	    {
		    public string name;
		    public double factor;					// mtu -> alt
	    }


	    // elementary physical unit structure
	    protected class PUNIT_REC {		
		    public string				name;
		    /// <summary>
		    /// Alternatives are stored at slots 0 through cc-1; slots past that keep a null name
		    /// and a zero factor.
		    /// </summary>
		    public PQ_REC[]				conv;
		    public short					cc;					// number of alternative units
		    /// <summary>
		    /// Position in conv of the alternative currently in use; the conversion and label
		    /// methods read it and SetCurrUnit writes it.
		    /// </summary>
		    public short					_interface;			// index of intefrace unit
		    public short					operation;			// operation type

		    public PUNIT_REC( ) {
			    name			= "";
			    conv			= new PQ_REC [MAXCONV];
			    cc			    = _interface = operation	= 0;
		    }
	    };//PUNIT_REC;

	    // physical quantity value structure
	    protected class PQVAL_REC
	    {
		    public string				name;		// physical quantity
		    public short					Pq;			// number of PU's
		    /// <summary>
		    /// The loader fills slots 1 through Pq with row numbers into UArr; slot 0 is never
		    /// filled.
		    /// </summary>
		    public short[]				PqIdx;	// index of physical unit
		    /// <summary>
		    /// Exponent applied to the factor of the unit at the same slot of PqIdx, for example -2
		    /// for a per-area term.
		    /// </summary>
		    public Int16[]				PqPow;	// power of physical unit

		    public PQVAL_REC( ) {
			    name		= "";
			    Pq		= 0;
			    // Five slots with slot 0 unused allow at most four unit terms per quantity; a row
			    // with more throws during loading.
			    PqIdx		= new short[5];
			    PqPow		= new Int16[5];
		    }
	    }	//PQVAL_REC;

	    // declarations
	    protected static PQVAL_REC[] PhQuArr;	    // Physical Quantities array
	    /// <summary>
	    /// Both arrays are indexed from 1, so the valid rows are 1 through NPq and 1 through
	    /// NUnits, and slot 0 stays null.
	    /// </summary>
	    protected static short NPq;				// number of Physical Quantities loaded
	    protected static PUNIT_REC[] UArr;	    // Physical Units Array
	    protected static short NUnits;			// number of UNITS loaded

        /// <summary>
        /// A null, empty or non-numeric string yields 0, which the loader treats as a missing
        /// count.
        /// </summary>
        private static short GetShort(string s)
        {
            Int16 val = 0;
            Int16.TryParse(s, out val);
            return val;
        }

        private static double GetDouble(string s)
        {
            double val = 0.0;
            // Parsed with the invariant culture, so '.' is the decimal separator whatever the
            // machine culture; a failed parse yields 0.0.
            Double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.InvariantInfo, out val);
            return val;
        }


        //------------------------------------------------------------
        //NAME:     U_ReadUnitsFile
        //PURPOSE:  Reads the Physical Units Configuration File.
        //INPUT:    szPath: Path where the file is stored
        //OUTPUT:   Returns 0 if succeeded non zero if failed
        //------------------------------------------------------------        
        public static short U_ReadUnitsFile(string sPath) 
        {
            string cfgFile = "PHYUNITS.CFG";
            string line;
            string[] split;

            // With a null path the file name is relative to the working directory; otherwise it is
            // joined to the path with a backslash.
            if (sPath != null)
                cfgFile = sPath + "\\PHYUNITS.CFG";

            // Any failure inside this block, such as a missing file or a row with too few tokens,
            // is replaced by one generic exception that does not carry the original.
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(cfgFile);

                if (sr == null)
                    return 0;// FAILED

                line = sr.ReadLine();
                // The first line holds the unit count; on success the method returns this count
                // rather than 0.
                NUnits = GetShort(line);
                if (NUnits == 0)
                    return 0;//FAILED

                // laod physical units (1 row each time)
                UArr   = new PUNIT_REC [NUnits+1];
                // Each unit row is space separated: name, alternative count, operation, interface
                // index, then name and factor pairs. For example, 'LEN 2 0 1 m 1 mm 1000' gives
                // conv[0] = m with factor 1 and conv[1] = mm with factor 1000, with mm current.
                for( int i=1; line != null && i<=NUnits; i++ ) 
                {
                    UArr[i] = new PUNIT_REC( );
                    line = sr.ReadLine();
                    if (line != null)
                    {
                        split = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                        UArr[i].name = split[0];
                        UArr[i].cc = GetShort(split[1]);
                        UArr[i].operation = GetShort(split[2]);
                        UArr[i]._interface = GetShort(split[3]);

                        // Pair j sits at tokens 4+2j and 5+2j, so pair 0 is tokens 4 and 5.
                        for (int j = 0; j < UArr[i].cc; j++)
                        {
                            UArr[i].conv[j].name = split[4 + j * 2];
                            UArr[i].conv[j].factor = GetDouble(split[4 + j * 2 + 1]);
                        }
                    }
                }

                // load physical quantities (1 row each time)
                sr.ReadLine();
                // The line read just before this one is discarded, so one separator line sits
                // between the unit rows and the quantity count.
                line = sr.ReadLine();
                NPq  = GetShort(line);
                // Returning here leaves the unit rows already loaded while PhQuArr keeps its
                // previous value.
                if(NPq == 0)
                    return 0;//FAILED

                PhQuArr = new PQVAL_REC [NPq+1];
                // Each quantity row holds a name, a term count, then unit index and power pairs.
                // Tracing 'PRESS 2 5 1 1 -2': c starts at 1, so term 1 reads tokens 2 and 3 (unit
                // 5, power 1), and term 2 reads tokens 4 and 5 (unit 1, power -2).
                for(int i=1; line != null && i<=NPq; i++)
                {
                    PhQuArr[i] = new PQVAL_REC( );
                    line = sr.ReadLine();
                    if (line != null)
                    {
                        split = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                        PhQuArr[i].name = split[0];
                        PhQuArr[i].Pq   = GetShort(split[1]);
                        int c = 1;
                        for(int j=1; j<=PhQuArr[i].Pq; j++)
                        {
                            PhQuArr[i].PqIdx[j] = GetShort(split[c+1]);
                            PhQuArr[i].PqPow[j] = GetShort(split[c+2]);
                            c = c + 2;
                        }
                    }
                }
                sr.Close();
            } 
            catch
            {
                 throw new Exception("Failed to read the units configuration file");
            }

            return NUnits;
        }	//U_ReadUnitsFile;

        //----------------------------------------------------
        //NAME:     U_E2I
        //PURPOSE:  Converts a value from application units to internal.
        //INPUT:    uidx:   Physical Unit to convert
        //          dValue:	Value to convert.
        //OUTPUT:    converted value
        //----------------------------------------------------
        public static double U_E2I(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
        {
            if (value < 1.0e-35 && value > 1.0e35)
                return 0.0;

            // Enum value 0 passes through unchanged; any other value is used directly as a row
            // number in PhQuArr, so the quantity rows in the file must follow the enum's numeric
            // order.
            if ((int)uidx == 0)
                return value;

            double lValue = 1.0;
            PQVAL_REC pqv = PhQuArr[(int)(Int16) uidx];
            // A quantity with no factors returns the value unconverted.
            if (pqv.Pq == 0)
                return value;

            // The multiplier is the product of each term's current factor raised to its power. For
            // example, force with factor 1 and power 1 times length with factor 1000 and power -2
            // gives 1e-6, so 3e6 becomes 3.
            for (int i = 1; i <= pqv.Pq; i++)
            {
                short j = pqv.PqIdx[i];
                short p = pqv.PqPow[i];
                Int16 k = UArr[j]._interface;
				
                lValue *= Math.Pow(UArr[j].conv[k].factor, p);
            }
            lValue *= value;

            return lValue;
	
        }//U_E2I;

        //----------------------------------------------------
        //NAME:     U_I2E
        //PURPOSE:  Converts a value from internal units to application.
        //INPUT:    uidx:   Physical Unit to convert.
        //          dValue: Value to convert.
        //OUTPUT:    converted value
        //----------------------------------------------------
        public static double U_I2E(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
        {

            if (value < 1.0e-35 && value > 1.0e35)
                return 0.0;

            if ((int)uidx == 0)
                return value;

            double lValue = 1.0;
            PQVAL_REC pqv = PhQuArr[(int)(Int16)uidx];
            if (pqv.Pq == 0)
                return value;

            for (int i = 1; i <= pqv.Pq; i++)
            {
                short j = pqv.PqIdx[i];
                short p = pqv.PqPow[i];
                Int16 k = UArr[j]._interface;
                // Same walk as U_E2I but with reciprocal factors, so the two methods undo each
                // other for the same current units: with a length factor of 1000, this turns 2500
                // into 2.5 and U_E2I turns 2.5 back into 2500.
                lValue *= Math.Pow(1.0 / UArr[j].conv[k].factor, p);
            }
            lValue *= value;

            return lValue;
        }//U_I2E;

        //--------------------------------------------------
        //NAME:     GetCurrUnit
        //PURPOSE:  Retruns the Current Unit for the Physical Unit.
        //INPUT:    iUnit:  Physical Unit
        //OUTPUT:   Current Unit of the Physical Unit.
        //--------------------------------------------------
        public static string GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit)
        {
            // The enum value is the UArr row; the result is the name of that row's alternative at
            // its current _interface position.
            return UArr[(int)(Int16)iUnit].conv[UArr[(int)(Int16)iUnit]._interface].name;
        }//GetCurrUnit;

        //--------------------------------------------------
        //NAME:     SetCurrUnit
        //PURPOSE:  Sets the Current Unit for the Physical Unit.
        //INPUT:    iUnit:  Physical Unit.
        //          szUnit: String Representation of the Unit.
        //OUTPUT:   
        //--------------------------------------------------
        public static void SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit, string val)
        {
            // An unmatched name gives index 0, so the first alternative becomes current instead of
            // the call failing.
            short idx = GetConvIdx(iUnit, val);
            UArr[(int)(Int16)iUnit]._interface = idx;
        }//SetCurrUnit;

        private static short GetConvIdx(ELEMENTARY_PHYSICAL_UNITS iUnit, string szConvName)
        {
            // Scans from slot 1 and returns the first slot whose name compares equal; when nothing
            // matches the result is 0.
            for (int i = 1; i < UArr[(int)(Int16)iUnit].cc; i++)
            {
                if (szConvName.CompareTo(UArr[(int)(Int16)iUnit].conv[i].name) == 0)
                    return (Int16)i;
            }

            return 0;
        }//GetConvIdx;

        //-------------------------------------------------------
        //NAME:     GetUnitsStr
        //PURPOSE:  Retrieves Current Units (distinct) as a string.
        //INPUT:    
        //OUTPUT:   Unit's string: "<Unit1>`<Unit2`<...>`"
        //--------------------------------------------------------
        public static string GetUnitsStr()
        {
            // For example, current units mm and deg give ' mm ` deg `'; each entry keeps a space
            // on both sides, which GetUnitsLabel strips off.
            String unitsStr = "";
            for (int i = 1; i <= NUnits; i++)
            {
                string aux = string.Format(" {0} `", UArr[i].conv[UArr[i]._interface].name);
                unitsStr += aux;
            }
            return unitsStr;
        }//GetUnitsStr;

        /// <summary>
        /// Returns the UArr row whose name equals the argument, or 0, the unused slot, when no row
        /// matches.
        /// </summary>
        private static short GetUnitIdx(string name)
        {
            for (int i = 1; i <= NUnits; i++)
            {
                if (name.CompareTo(UArr[i].name) == 0)
                    return (Int16)i;
            }

            return 0;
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
            int count = 0;
            // Goes through CCS_UNITS, which routes back to GetUnitsStr here, then peels off the
            // first five entries in file order as length, angle, mass, time and force; with fewer
            // than five units, IndexOf returns -1 and Substring throws.
            string unitsStr = CCS_UNITS.GetUnitsStr();

            string lengthText, angleText, massText, timeText, forceText;
            string untouched = "Untouched";

            count = unitsStr.IndexOf("`");
            // count - 2 drops both the leading space and the space before the backtick: in ' mm `'
            // the backtick is at index 4, giving Substring(1, 2) = 'mm'.
            lengthText = unitsStr.Substring(1, count - 2);
            unitsStr = unitsStr.Substring(count + 1);

            count = unitsStr.IndexOf("`");
            angleText = unitsStr.Substring(1, count - 2);
            unitsStr = unitsStr.Substring(count + 1);

            count = unitsStr.IndexOf("`");
            massText = unitsStr.Substring(1, count - 2);
            unitsStr = unitsStr.Substring(count + 1);

            count = unitsStr.IndexOf("`");
            timeText = unitsStr.Substring(1, count - 2);
            unitsStr = unitsStr.Substring(count + 1);

            count = unitsStr.IndexOf("`");
            forceText = unitsStr.Substring(1, count - 2);
            unitsStr = unitsStr.Substring(count + 1);

            // Composes the label from the five names; an enum member not listed here keeps
            // 'Untouched'. For example, force kN and length m give 'kN/m^2' for UPRESSURE.
            switch (unitType)
            {
                case DERIVATIVE_PHYSICAL_UNITS.UNDEFINED:
                    {
                        untouched = "Undefined";
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.ULENGTH:
                    {
                        untouched = lengthText;
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UFORCE:
                    {
                        untouched = forceText;
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.USURFACE:
                    {
                        untouched = lengthText + "^2";
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UMOMENT:
                    {
                        untouched = forceText + "*" + lengthText;
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UPRESSURE:
                    {
                        untouched = forceText + "/" + lengthText + "^2";
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.USPEED:
                    {
                        untouched = lengthText + "/" + timeText;
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UACCELAR:
                    {
                        untouched = lengthText + "/" + timeText + "^2";
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UVOLUME:
                    {
                        untouched = lengthText + "^3";
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UINERTIA:
                    {
                        untouched = lengthText + "^4";
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UINERTIA_:
                    {
                        untouched = lengthText + "^6";
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UANGLE:
                    {
                        untouched = angleText;
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UFORLEN:
                    {
                        untouched = forceText + "/" + lengthText;
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UMOMANG:
                    {
                        untouched = forceText + "*" + lengthText + "/" + angleText;
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UDENSITY:
                    {
                        untouched = massText + "/" + lengthText + "^3"; 
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UMASS:
                    {
                        untouched = massText;
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UMASLEN:
                    {
                        untouched = massText + "/" + lengthText; 
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UTIME:
                    {
                        untouched = timeText;
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UANGACC:
                    {
                        untouched = angleText + "/" + timeText + "^2";
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UANGVEL:
                    {
                        untouched = angleText + "/" + timeText;
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UFREQ:
                    {
                        untouched = "1/" + timeText;
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UROTMOM:
                    {
                        untouched = massText + "*" + lengthText + "^2/" + angleText;
                        break;
                    }
                case DERIVATIVE_PHYSICAL_UNITS.UANGLEN:
                    {
                        untouched = angleText + "^2/" + timeText + "^2";
                        break;
                    }
            }

            // The header is prepended with no separator, so any spacing must already be part of
            // it.
            return header + untouched;
        }
    }
}
