/*
 * Converts a count of hours to "hh:mm" text and back. Convert parses the value's text as a double
 * and formats it as a TimeSpan, so 1.5 becomes "01:30". ConvertBack parses the text as a TimeSpan
 * and returns its total hours as a decimal. Any failure yields DependencyProperty.UnsetValue.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace DRAROTEC.Windows.Controls
{ 
    public class HourMinuteConverter : IValueConverter
    {
        //-----------------------------------------------------------------------------
        // Convert
        //-----------------------------------------------------------------------------
        public object Convert(object? value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                if ((value != null) && (double.TryParse(value.ToString(), out double inOURrep)))
                {
                    TimeSpan ts = TimeSpan.FromHours(inOURrep);

                    // The hh specifier shows only the hours within a day, so 25.5 hours prints as
                    // "01:30".
                    return (ts.ToString(@"hh\:mm"));
                }
            }
            catch (Exception) {}
            // Non-numeric text and hours too large for a TimeSpan both end here; UnsetValue makes
            // the binding use its FallbackValue.
            return DependencyProperty.UnsetValue;
        }

        //-----------------------------------------------------------------------------
        // ConvertBack
        //-----------------------------------------------------------------------------
        public object ConvertBack(object? value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            try
            {
                // A null value throws at ToString and is caught. With a null provider
                // TimeSpan.TryParse uses the current culture, so "01:30" gives 1.5 total hours,
                // returned as decimal 1.5.
                if ((TimeSpan.TryParse(value.ToString(), null, out TimeSpan inTSrepOfHHmm))
                    && (decimal.TryParse(inTSrepOfHHmm.TotalHours.ToString(), out decimal returnDecimal)))
                    return returnDecimal;
            }
            catch (Exception) {}
            return DependencyProperty.UnsetValue;
        }
    }

}
