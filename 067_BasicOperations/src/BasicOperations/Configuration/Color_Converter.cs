using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;

namespace BasicOperations.Configuration
{
    /// <summary>
    /// ConvertTo defers to the base class while ConvertFrom parses the "Color [A=.., R=.., G=..,
    /// B=..]" text form and the "Color [Red]" form of a named colour.
    /// </summary>
    class Color_Converter:TypeConverter
    {

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            
            return base.ConvertTo(context, culture, value, destinationType);
        }


        public override object  ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            int iA, iR, iG, iB;
            string input = value as string;

            // Input that is not a string becomes null and throws here; named colours such as
            // "Color [Red]" are read back by name below.
            string input1 = input.Replace("Color [", "");
            input1 = input1.Replace("]", "");
            input1 = input1.Replace("A=", "");
            input1 = input1.Replace("R=", "");
            input1 = input1.Replace("G=", "");
            input1 = input1.Replace("B=", "");
            String[] strArray = input1.Split(',');
            if (strArray.Length == 1)
                return Color.FromName(strArray[0].Trim());
            iA = Convert.ToInt32(strArray[0]);
            iR = Convert.ToInt32(strArray[1]);
            iG = Convert.ToInt32(strArray[2]);
            iB = Convert.ToInt32(strArray[3]);

            // Components outside 0–255 make FromArgb throw an ArgumentException.
            return Color.FromArgb(iA, iR, iG, iB);
        }
    }
}
