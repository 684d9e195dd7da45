/*
 * Two binding converters move numbers between source properties and their text. Convert passes
 * values through unchanged, except that a string target gets text: plain ToString in
 * NumericConverter, or the "#,0.00" pattern in MaskedNumericConverter. ConvertBack removes the
 * current culture's group separator and converts the rest to the numeric target type, giving null
 * when that throws. Targets outside the listed numeric types get the value back unchanged. Number
 * formats come from the thread's current culture, not from the culture argument.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Markup;

namespace DRAROTEC.Windows.Controls
{
    public class NumericConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            // For a runtime type, UnderlyingSystemType is the type itself, so only a target of
            // exactly string takes this branch; object or numeric targets receive the value as it
            // is.
            if (targetType.UnderlyingSystemType == typeof(string))
                return value.ToString();

            return value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            object returnValue;

            // Membership uses the exact type. decimal? and int? are listed, so those nullable
            // targets convert. Other nullable forms such as double? or long? are not listed and
            // reach the else branch, which returns the value unchanged.
            if (new HashSet<Type>()
            {
                typeof(byte),
                typeof(decimal),
                typeof(decimal?),
                typeof(double),
                typeof(Int16),
                typeof(Int32),
                typeof(int?),
                typeof(Int64),
                typeof(SByte),
                typeof(float),
                typeof(UInt16),
                typeof(UInt32),
                typeof(UInt64),
            }.Contains(targetType.UnderlyingSystemType))
            {
                HashSet<Type> isByte = new HashSet<Type>();
                isByte.Add(typeof(byte));
                isByte.Add(typeof(Int16));
                isByte.Add(typeof(Int32));
                isByte.Add(typeof(int?));
                isByte.Add(typeof(Int64));
                isByte.Add(typeof(SByte));
                isByte.Add(typeof(UInt16));
                isByte.Add(typeof(UInt32));
                isByte.Add(typeof(UInt64));

                // With a comma group separator, "1,234.5" becomes "1234.5". Only group separators
                // are removed; the decimal separator stays for the parse that follows.
                string mathemetical = value.ToString().Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);

                // Nullable.GetUnderlyingType turns an int? target into int, so "42" boxes as Int32
                // 42. Text that does not parse, or a number outside the type's range such as "300"
                // for byte, throws and is caught as null.
                if (isByte.Contains(targetType.UnderlyingSystemType))
                {
                    // Each integral target parses as its own type, so it gets its full range and
                    // the boxed type the source property expects.
                    try { returnValue = System.Convert.ChangeType(mathemetical, Nullable.GetUnderlyingType(targetType) ?? targetType); }
                    catch { returnValue = null; }
                }
                else
                {
                    // Decimal, double and float targets each receive their own boxed type.
                    try { returnValue = System.Convert.ChangeType(mathemetical, Nullable.GetUnderlyingType(targetType) ?? targetType); }
                    catch { returnValue = null; }
                }
            }
            else
                return value;

            return returnValue;
        }
    }

    public class MaskedNumericConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            if (targetType.UnderlyingSystemType == typeof(string))
                return string.Format("{0:#,0.00}", value);

            return value;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            object returnValue;

            if (new HashSet<Type>()
            {
                typeof(byte),
                typeof(decimal),
                typeof(decimal?),
                typeof(double),
                typeof(Int16),
                typeof(Int32),
                typeof(int?),
                typeof(Int64),
                typeof(SByte),
                typeof(float),
                typeof(UInt16),
                typeof(UInt32),
                typeof(UInt64),
            }.Contains(targetType.UnderlyingSystemType))
            {
                HashSet<Type> isByte = new HashSet<Type>();
                isByte.Add(typeof(byte));
                isByte.Add(typeof(Int16));
                isByte.Add(typeof(Int32));
                isByte.Add(typeof(int?));
                isByte.Add(typeof(Int64));
                isByte.Add(typeof(SByte));
                isByte.Add(typeof(UInt16));
                isByte.Add(typeof(UInt32));
                isByte.Add(typeof(UInt64));

                string mathemetical = value.ToString().Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);

                // Example with comma grouping: "1,234.00" for an Int32 target strips to "1234.00"
                // and parses as 1234.00m. The remainder is 0, so it boxes as Int32 1234. "12.50"
                // leaves a remainder of 0.5 and gives null.
                if (isByte.Contains(targetType.UnderlyingSystemType))
                {
                    // The masked text always carries decimals, such as "1234.00", so it is read as
                    // decimal; a whole value converts to the integral target type, a fraction gives null.
                    try { decimal d = decimal.Parse(mathemetical); returnValue = d % 1 == 0 ? System.Convert.ChangeType(d, Nullable.GetUnderlyingType(targetType) ?? targetType) : null; }
                    catch { returnValue = null; }
                }
                else
                {
                    // Decimal, double and float targets parse the stripped text directly, so
                    // "1,234.50" for a double target gives 1234.5.
                    try { returnValue = System.Convert.ChangeType(mathemetical, Nullable.GetUnderlyingType(targetType) ?? targetType); }
                    catch { returnValue = null; }
                }
            }
            else
                return value;

            return returnValue;
        }
    }
}
